/*
 * Controls one spawned effect object: a melee slash, a projectile, thunder or an explosion. Each
 * set method picks the sprite, the damage element in atkAttr, the sound and the hit budget, starts
 * a DOTween move or fade, and schedules its own destruction after that duration. On trigger
 * contact with an enemy it damages either that enemy or, for fire, every enemy within 0.5 units on
 * either side. Shots that cannot penetrate lose one hit point and decay their damage on each hit.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;


public class PlayerFxCtrl : MonoBehaviour {

	//properties
	[SerializeField] private Transform thisSprite;

    //variable
	private bool isSet = false;
	private Coroutine fxCoroutine;
	/// <summary>
	/// -1 means silent; the melee, thunder and explosion effects leave it there.
	/// </summary>
	private int soundNum = -1;
	private AtkAttr atkAttr = new AtkAttr();

	private int fxDamage = 0;
	private bool canPenetrate = false;
	private bool isExplodable = false;
	private bool hasTimeLag = false;
	/// <summary>
	/// This is the number of hits a non-penetrating shot survives. At the default 0, the first hit
	/// takes it to -1, which destroys it.
	/// </summary>
	private int fxHp = 0;

	
	public void setMeleeFx(float distance,float duration,Color col){
		// The slash is stretched along x to the attack distance, for example 1.5 units for an
		// atkRange of 1.5.
		thisSprite.localScale = new Vector3 (distance,1,1);
		thisSprite.GetComponent<SpriteRenderer> ().color = col;

		isSet = true;

		fxCoroutine = StartCoroutine(autoDestroy(duration));
	}

	public void setArrowFx(Sprite sp,TweenType tType,int dmg,bool penetrate){

		if (sp != null) {
			thisSprite.transform.GetComponent<SpriteRenderer> ().sprite = sp;
		}

		fxDamage = dmg;
		atkAttr.baseAtk = fxDamage;

		canPenetrate = penetrate;
		soundNum = 0;



		isSet = true;

		// The lifetime equals the tween time, so a STRAIGHT shot is destroyed when it reaches 6
		// units after 1.8 seconds.
		float duration = setTween (tType);

        fxCoroutine = StartCoroutine(autoDestroy(duration));
	}

	public void setFireFx(Sprite sp,int dmg)
	{
		if (sp != null) {
			thisSprite.transform.GetComponent<SpriteRenderer> ().sprite = sp;
		}

		fxDamage = dmg;
		atkAttr.frAtk = fxDamage;

		// Fire keeps fxHp at 0, so it explodes and is gone after its first enemy hit.
		isExplodable = true;
		soundNum = 11;

		isSet = true;
		float duration = setTween (TweenType.STRAIGHT);

		fxCoroutine = StartCoroutine(autoDestroy(duration));
	}

	public void setIceFx(Sprite sp,int dmg)
	{
		if (sp != null) {
			thisSprite.transform.GetComponent<SpriteRenderer> ().sprite = sp;
		}

		fxDamage = dmg;
		atkAttr.icAtk = fxDamage;

		soundNum = 8;
		// Ice survives 5 hits, with its damage decaying on each one.
		fxHp = 5;

		isSet = true;
		float duration = setTween (TweenType.STRAIGHT);

		fxCoroutine = StartCoroutine(autoDestroy(duration));
	}

	public void setWindFx(Sprite sp,int dmg)
	{
		if (sp != null) {
			thisSprite.transform.GetComponent<SpriteRenderer> ().sprite = sp;
		}

		fxDamage = dmg;
		atkAttr.wnAtk = fxDamage;
		soundNum = 9;
		// Wind survives 20 hits.
		fxHp = 20;

		isSet = true;
		float duration = setTween (TweenType.STRAIGHT);

		fxCoroutine = StartCoroutine(autoDestroy(duration));
	}

	public void setThunderFx(Sprite sp){
		if (sp != null) {
			thisSprite.transform.GetComponent<SpriteRenderer> ().sprite = sp;
		}

		isSet = true;
		float duration = 0.5f;
		fxCoroutine = StartCoroutine(autoDestroy(duration));
	}

	public void setExplosionFx(){

		isSet = true;
		float duration = 1f;
		// The fade length matches the lifetime, so the sprite reaches zero alpha as the object is
		// destroyed.
		gameObject.GetComponentInChildren<SpriteRenderer> ().DOFade (0, duration);
		fxCoroutine = StartCoroutine (autoDestroy (duration));

	}

	private float setTween(TweenType tType){
		float distance = 1;
		float duration = 1;
		switch (tType) {
		case TweenType.STRAIGHT:
			distance = 6.0f;
			duration = distance * 0.3f;
			thisSprite.DOLocalMoveX (distance, duration).SetEase (Ease.Linear);

			break;
		// In this code RANDOM_STRAIGHT moves exactly like STRAIGHT.
		case TweenType.RANDOM_STRAIGHT:
			distance = 6.0f;
			duration = distance * 0.3f;
			thisSprite.DOLocalMoveX (distance, duration).SetEase (Ease.Linear);

			break;
		// Any other type gets no tween and a 1-second lifetime.
		default:

			break;
		}

		return duration;
	}


	//--------Coroutine

	private IEnumerator autoDestroy(float lifeTime) {
		yield return new WaitForSeconds(lifeTime);
		Destroy(gameObject);
	}

	//--------relied on collider

	public void OnTriggerEnter2D(Collider2D collider){
		

		// Any collider that is not an enemy destroys the effect and skips the damage and sound.
		if (!collider.GetComponent<EnemyCtrl>()) {
			Destroy (gameObject);
			return;
		}

		//shot damage

		if (!isExplodable) {
			if (PlayerManager.Instance.extraRangeHit > 0) {
				collider.GetComponent<EnemyCtrl> ().takeDamage (atkAttr, true, PlayerManager.Instance.extraRangeHit);
			} else {
				collider.GetComponent<EnemyCtrl> ().takeDamage (atkAttr, true, 0);
			}
		} else {
			// The explosion visual appears only when the area line found at least one enemy.
			RaycastHit2D[] hits = findOpponentsInAtkRange (0.5f);
			if (hits.Length > 0) {
				for (int i = 0; i < hits.Length; i++) {
					if (PlayerManager.Instance.extraRangeHit > 0) {
						hits [i].transform.GetComponent<EnemyCtrl> ().takeDamage (atkAttr, true, PlayerManager.Instance.extraRangeHit);
					} else {
						hits [i].transform.GetComponent<EnemyCtrl> ().takeDamage (atkAttr, true, 0);
					}
				}
				//explosion
				EntityManager.Instance.explosion (collider.transform.localPosition);
			} 
		}


		//fx furthur behavior

		if (!canPenetrate) {
			// Destroy takes effect at the end of the frame, so the sound below still plays on the
			// last hit.
			fxHp--;
            // Damage decays by 20 percent per hit, rounded up: 10 becomes 8, then 7. atkAttr,
            // which the hits deal, decays the same way.
            fxDamage = Mathf.CeilToInt (fxDamage * 0.8f);
            atkAttr.multiplyAllStatus (0.8f);
			if (fxHp <= 0) {
				Destroy (gameObject);
            }
        }

		//sound
		if (soundNum > -1) {
			tPlaySound (soundNum);
		}

	}

	public RaycastHit2D[] findOpponentsInAtkRange(float range){

		Vector3 dir = Vector3.right;
		LayerMask opponentLayer;
		opponentLayer = LayerMask.GetMask ("enemy");

		// The line is centred on the sprite's world position and spans range to each side, so a
		// range of 0.5 covers 1 unit.
		Vector2 start = (Vector2)(thisSprite.position);
		Vector2 startPos = start - (Vector2)(dir * range);
		Vector2 endPos = start + (Vector2)(dir * range);

		RaycastHit2D[] hits = Physics2D.LinecastAll (startPos, endPos, opponentLayer);



		return hits;
	}


	private void tPlaySound(int soundNum){
		// Effect sounds play on channel 2 at half volume.
		int channelNum = 2;
		float volume = 0.5f;

		AudioManager.Instance.playSound (soundNum, channelNum, volume);
	}
}
