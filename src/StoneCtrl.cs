/*
 * Stone currency that hops sideways when priced and is collected on any trigger contact.
 */
using UnityEngine;
using DG.Tweening;

public class StoneCtrl : MonoBehaviour {

	[Header("params")]
	public int stonePrice = 1;

	[SerializeField] private SpriteRenderer thisSpriteRenderer;

	public void setPrice(int price){

		stonePrice = price;
		jumpStone ();
	}

	public void jumpStone(){
		Vector3 tempPos = Vector3.right;
		float initJumpY = 0.8f;

		float jumpY = Random.Range (0.2f, 0.5f);
		float randomX = Random.Range (0.1f, 0.6f);

		Vector3 targetPos = transform.localPosition + tempPos * randomX;

		// A jumpY of 0.3 gives 0.86 seconds; durations range from 0.84 to 0.9.
		float duration = initJumpY + (jumpY * 0.2f);

		transform.DOLocalJump (targetPos, jumpY, 1, duration).SetEase (Ease.Linear);

	}

	void OnTriggerEnter2D(Collider2D collider) {

		// There is no collider check, so any trigger overlap collects the stone.
		PlayerManager.Instance.pickupStone (stonePrice);
		AudioManager.Instance.playSound (1, 1, 0.4f);
		Destroy (gameObject);

	}


}
