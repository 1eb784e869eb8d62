using UnityEngine;
using DG.Tweening;

public class BoxCtrl : MonoBehaviour
{
    [SerializeField]
    private SpriteRenderer thisSpriteRenderer;
    [SerializeField]
    private Sprite boxOpenSprite;
    public int itemId;
    public int itemNum;
    public bool isEqp;

    [Header("params")]
    public float boxDis = 0.2f;
    public float boxPow = 0.3f;
    public float boxDur = 0.5f;

    /// <summary>
    /// Stack drop: the count is given and the box is not equipment.
    /// </summary>
    public void setitemId(int id, int num)
    {
        itemId = id;
        itemNum = num;

        jumpBox();
    }

    /// <summary>
    /// An equipment drop always carries a count of 1.
    /// </summary>
    public void setitemId(int id, bool eqp)
    {
        itemId = id;
        itemNum = 1;
        isEqp = eqp;

        jumpBox();
    }

    public void jumpBox()
    {
        Vector3 tdir = Vector3.right;
        Vector3 tVec = transform.localPosition + (tdir * boxDis);

        // Slides right by boxDis over boxDur seconds.
        transform.DOLocalMoveX(tVec.x, boxDur);
    }

    /// <summary>
    /// Any trigger contact picks up the contents. The box stays in the scene and shows its open
    /// sprite, and its collider is turned off so it cannot be picked up again.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collider)
    {
        AudioManager.Instance.playSound(2, 0, 0.5f);

        if (!isEqp) PlayerManager.Instance.pickupBox(itemId, itemNum);
        else PlayerManager.Instance.pickupEqpBox(itemId);

        thisSpriteRenderer.sprite = boxOpenSprite;
        GetComponent<Collider2D>().enabled = false;
    }

}
