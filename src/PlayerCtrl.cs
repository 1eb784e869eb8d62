/*
 * Runs the player actor each frame. While the player is alive, not locked by an attack or item
 * use, and not frozen, it casts a line ahead for enemies and attacks when one is seen and no event
 * wait is set; otherwise it walks right at the PlayerManager speed unless stopped. Walking past
 * playerDestroyPos advances the floor once and freezes further updates. Attacks and item uses
 * share one coroutine slot, so starting one stops the previous one. Stats, weapon icon and size
 * all come from the PlayerManager instance cached in Start.
 */
using UnityEngine;
using System.Collections;

public class PlayerCtrl : MonoBehaviour {

	//properties
	private Animator thisAnimator;
	public ActorType type;
	[SerializeField] private SpriteRenderer weaponSprite;
	[SerializeField] private Transform playerSprite;
	public bool opponentInRange;
	private LayerMask opponentLayer;


    //variable
	private Vector3 dir;
    private bool moveForward = true;
	private bool isAttacking;
	/// <summary>
	/// Once true, Update does nothing more; no method here sets it back to false.
	/// </summary>
	private bool doNothing;
	/// <summary>
	/// The single slot shared by attacks and item uses, so at most one of them runs at a time.
	/// </summary>
	private Coroutine doAttackCoroutine;

    PlayerManager plM;



    //--------core methods

    // Use this for initialization
    void Start () {
		// plM must be assigned before setWeaponSprite and setPlayerSize, since both read it.
		plM = PlayerManager.Instance;
		thisAnimator = GetComponent<Animator> ();
		setWeaponSprite ();
		setPlayerSize ();
		type = ActorType.PLAYER;
		dir = Vector3.right;
		gameObject.layer = LayerMask.NameToLayer("player");
		opponentLayer = LayerMask.GetMask ("enemy");
	}
	
	// Update is called once per frame
	void Update () {

		if (!plM.isDead && !isAttacking && !doNothing) {
            if (findOpponentInViewRange ().collider != null) {

                // With an enemy in view but an event wait flagged, the player keeps walking
                // instead of attacking.
                if (GameManager.Instance.eventWaitFlg == false)
                {
                    doAttack();
                }
                else
                {
                    if (plM.isStoped == false)
                    {
                        doMove();
                    }
                }


            }else {
                if (plM.isStoped == false)
                {

                    doMove();
                }

			}
		}

		
	}


	//--------others

	public void setWeaponSprite(){
        int iconID = plM.getCurrentWeaponEntityID();
		setWeaponSprite (iconID);
	}

    public void setWeaponSprite(int iconID)
    {

		if (iconID < 0) {

			// A negative id hides the weapon through zero alpha and leaves the old sprite in
			// place.
			weaponSprite.color = new Color (1, 1, 1, 0);

		} else {
			
			weaponSprite.color = Color.white;
			weaponSprite.sprite = SpriteManager.Instance.getWeaponEntitySprite (iconID);
		}

		// A weapon change mid-attack restarts the attack, so the wind-up begins again.
		if (isAttacking) {
			doAttack ();
		}



	}

	public void setPlayerSize(){

		// Scale is 1 for NORMAL, 0.6 for SMALL and 2 for BIG, with any other value falling back to
		// 1.
		switch (plM.playerSize) {
		case SizeType.NORMAL:
			playerSprite.localScale = new Vector3 (1.0f, 1.0f);
			break;
		case SizeType.SMALL:
			playerSprite.localScale = new Vector3 (0.6f, 0.6f);
			break;
		case SizeType.BIG:
			playerSprite.localScale = new Vector3 (2f, 2f);
			break;
		default:
			playerSprite.localScale = new Vector3 (1.0f, 1.0f);
			break;
		}

	}

    public void doMove()
    {
        // Movement is per frame, so a speed of 2 at 60 fps moves about 0.033 units each frame.
        transform.Translate(dir * plM.getPlayerSpeed() * Time.deltaTime);
        if (transform.position.x > EntityManager.Instance.playerDestroyPos.x)
        {
            // This is set before gotoNextFloor, so addFloor fires only once even though the player
            // stays past the limit.
            doNothing = true;
            gotoNextFloor();
        }
    }

	public void doAttack()
	{
		thisAnimator.SetTrigger("attack_up");

		// The stopped coroutine never reaches its isAttacking reset; the new coroutine sets the
		// flag to true again.
		if(doAttackCoroutine != null)
		{
			StopCoroutine(doAttackCoroutine);
		}
		doAttackCoroutine = StartCoroutine(doAttackAsync());
	}

	public void gotoNextFloor()
	{
		GameManager.Instance.addFloor ();
	}

	public void restInPeace()
	{
		EntityManager.Instance.destroyActor (gameObject);
	}

	public void takeDamage(AtkAttr aa)
	{
		PlayerManager.Instance.takeDamage (aa);
	}

	public Vector3 getCurrentPos()
	{
		// Returns zero instead of propagating if reading the transform throws.
		try
		{
			return transform.position;
		}
		catch
		{
			return Vector3.zero;
		}
	}

	public Vector3 getCurrentLocalPos()
	{
		try
		{
			return transform.localPosition;
		}
		catch
		{
			return Vector3.zero;
		}
	}

	public RaycastHit2D findOpponentInViewRange(){

		// The line starts 0.2 units above the pivot and runs viewRange along dir. Linecast returns
		// only the first hit, and its collider is null when nothing is hit.
		Vector2 dist = Vector2.up * 0.2f;
		Vector2 startPos = (Vector2)transform.position + dist;
		Vector2 endPos = startPos + (Vector2)(dir * plM.viewRange);

		RaycastHit2D hit = Physics2D.Linecast (startPos, endPos, opponentLayer);



		return hit;

	}

	public RaycastHit2D[] findOpponentsInAtkRange(){
		return findOpponentsInAtkRange (plM.atkRange);
	}

	public RaycastHit2D[] findOpponentsInAtkRange(float range){

		Vector2 dist = Vector2.up * 0.2f;
		Vector2 startPos = (Vector2)transform.position + dist;
		Vector2 endPos = startPos + (Vector2)(dir * range);

		// LinecastAll returns every enemy on the line, so a melee strike or thunder hits all of
		// them, not just the nearest.
		RaycastHit2D[] hits = Physics2D.LinecastAll (startPos, endPos, opponentLayer);



		return hits;

	}

	public void doThunder(float itemRange, int dmg){
		thisAnimator.SetTrigger ("useItem");

		AtkAttr atkAttr = new AtkAttr ();
		atkAttr.thAtk = dmg;

		// Thunder damages every enemy within itemRange immediately as thAtk with the range flag,
		// then locks the player for 0.6 seconds.
		RaycastHit2D[] hits = findOpponentsInAtkRange(itemRange);

		if (hits.Length > 0) {
            for (int i = 0; i < hits.Length; i++) { 
			hits [i].transform.GetComponent<EnemyCtrl> ().takeDamage (atkAttr,true,PlayerManager.Instance.extraRangeHit);
			}
        } else {

		}

		if(doAttackCoroutine != null)
		{
			StopCoroutine(doAttackCoroutine);
		}
		doAttackCoroutine = StartCoroutine(doUseItemAsync());

	}

	public void doUseItem()
	{
        thisAnimator.SetTrigger ("useItem");

		if(doAttackCoroutine != null)
		{
			StopCoroutine(doAttackCoroutine);
		}
		doAttackCoroutine = StartCoroutine(doUseItemAsync());
	}


	//--------coroutine

	public IEnumerator doAttackAsync() {

		isAttacking = true;

		// The wind-up lasts atkFrq seconds before the strike, and the recovery adds 0.2 seconds,
		// so the player is locked for atkFrq plus 0.2 in total.
		yield return new WaitForSeconds(plM.atkFrq);

		thisAnimator.SetTrigger ("attack_down");

		RaycastHit2D[] hits = findOpponentsInAtkRange ();
		AudioManager.Instance.playSound (3,0,0.8f);
		EntityManager.Instance.showSlashFx (transform.localPosition + Vector3.up * 0.25f + Vector3.right * 0.2f, plM.atkRange, plM.fxColor);
		if (hits.Length > 0) {
			for (int i = 0; i < hits.Length; i++) {
				EnemyCtrl ec = hits [i].transform.GetComponent<EnemyCtrl> ();
				if (plM.extraMeleeHit > 0) {
					ec.takeDamage (plM.atkAttr, false, plM.extraMeleeHit);
				} else {
					ec.takeDamage (plM.atkAttr, false, 0);
				}


				if (plM.pickPocketLv > 0) {
					// The integer Random.Range excludes its max, so pickPocketLv 3 gives 1 or 2.
					// The roll happens once per enemy hit.
					int tempPickPocket = Random.Range (1, plM.pickPocketLv);
					plM.pickupMoney (tempPickPocket);
					PlayerManager.Instance.showPickPocketPopup (tempPickPocket);
				}

			}
		}

		yield return new WaitForSeconds (0.2f);

		isAttacking = false;

	}

	public IEnumerator doUseItemAsync() {
		isAttacking = true;

		// Locks movement and attacks for a fixed 0.6 seconds after an item use.
		yield return new WaitForSeconds(0.6f);

		isAttacking = false;


	}



	public void setPos(float posX){
		// Only x changes; y and z are kept.
		Vector3 tempPos = transform.position;
		tempPos.x = posX;
		transform.position = tempPos;
	}


}
