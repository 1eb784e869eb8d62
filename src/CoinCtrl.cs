/*
 * A dropped coin that hops right when spawned. On any trigger contact it pays its price, plays a
 * sound and destroys itself, so it is collected once.
 */
using UnityEngine;
using DG.Tweening;

public class CoinCtrl : MonoBehaviour {
    [SerializeField]
    private SpriteRenderer thisSpriteRenderer;

    [Header("params")]
    public int coinPrice = 1;

    public void setPrice(int price)
    {
        coinPrice= price;

        jumpCoin();
    }

    public void jumpCoin()
    {
        Vector3 tdir = Vector3.right;
        float jumpDuration = 0.8f;
        float jumpPow = Random.Range(0.2f, 0.5f);
        float xPos = Random.Range(0.1f, 0.6f);
        Vector3 tVec = transform.localPosition + (tdir * xPos);

        // One linear hop; a height of 0.5 gives a duration of 0.9 s (0.8 + 0.5 × 0.2).
        this.transform.DOLocalJump(tVec, jumpPow,1,jumpDuration + (jumpPow * 0.2f)).SetEase(Ease.Linear);
    }

    void OnTriggerEnter2D(Collider2D collider)
    {
        PlayerManager.Instance.pickupMoney(coinPrice);
        AudioManager.Instance.playSound(1, 1, 0.4f);

        Destroy(this.gameObject);
    }
}
