/*
 * Drives a short-lived enemy attack sprite. A setup call sets the sprite, uses DOTween to move it
 * left along local X by the given distance over the given duration, and starts a timer that
 * destroys the object when the move ends. When a 2D trigger touches a PlayerCtrl, the stored
 * attack attributes go to takeDamage.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class EnemyFxCtrl : MonoBehaviour {

	[SerializeField]
	private Transform thisSprite;

	private bool isSet;

	private int fxDamage;

	private AtkAttr atkAttr = new AtkAttr ();

	public void setMeleeFx(Sprite sp, float distance, float duration, Color col){
		// set sprite
		SpriteRenderer tempSpRend = thisSprite.transform.GetComponent<SpriteRenderer> ();
		tempSpRend.sprite = sp;
		tempSpRend.color = col;
		isSet = true;
		// move sprite
		thisSprite.DOLocalMoveX(-distance,duration);
		// destroy game object
		StartCoroutine (autoDestroy (duration));
	}
	public void setRangedFx(Sprite sp, float distance, float duration,int dmg){
		// set sprite
		thisSprite.transform.GetComponent<SpriteRenderer> ().sprite = sp;
		atkAttr.baseAtk = dmg;
		isSet = true;
		// move sprite
		thisSprite.DOLocalMoveX (-distance, duration).SetEase (Ease.Linear);
		// destroy game object
		StartCoroutine (autoDestroy (duration));
	}

	private IEnumerator autoDestroy(float lifeTime){
		yield return new WaitForSeconds (lifeTime);
		Destroy (this.gameObject);
	}

	public void OnTriggerEnter2D(Collider2D collider)
	{
		if(collider.GetComponent<PlayerCtrl>()){
			collider.GetComponent<PlayerCtrl> ().takeDamage (atkAttr);
		}
		// This runs for every trigger contact, not only the player, so the object can go before
		// autoDestroy fires; that coroutine then stops along with the destroyed object.
		Destroy (this.gameObject);
	}

}
