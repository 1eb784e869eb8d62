/*
 * An enemy that walks left, animates by cycling sprites, and fights the player with melee or
 * ranged attacks. setEnemyId loads its stats, elements, name and sprites from DatabaseManager,
 * scaling them up for bosses. Each frame findOpponent checks melee range, then ranged range; a hit
 * starts a coroutine that holds isAttacking, so one attack runs at a time and movement pauses. The
 * AtkAttr damage overload combines physical and elemental damage against ResistAttr, and tCheckHp
 * grants experience, spawns drops and destroys the enemy on death.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using System.Collections.Generic;

public class EnemyCtrl : MonoBehaviour
{
    [SerializeField]
    private List<Sprite> animSprites;
    [SerializeField]
    private SpriteRenderer mySpriteRenderer;
    [SerializeField]
    private Animator myAnimator;
    private LayerMask opponentLayer;
    [SerializeField]
    private float animSpeed = 0.25f;
    private int spriteNum;
    /// <summary>
    /// Starts at 1 because Start already shows frame 0; tAnimSprite wraps back to 0 after the last
    /// frame.
    /// </summary>
    private int currentSpriteNum = 1;

    private ActorType type;

    [Header("debug")]
    public bool isDroppable;
    public int dropItemId = -1;
    public float dropRate;
    public bool isBoss;
    public string enemySpriteName = string.Empty;
    public Color fxColor = Color.white;

    [Header("enemy status")]
    public int enemyId;
    public string enemyName;
    public int enemyLv;
    public int enemyHp;
    public int enemyAtk;
    public int enemyDef;
    public int enemyMoney;
    public int enemyExp;
    public float speed;
    public float frq; //attack frequency[s]
    public ElmType enemyElmType;

    public AtkAttr atkAttr = new AtkAttr();
    public ResistAttr resAttr = new ResistAttr();

    public float atkRange; //short-range attack range
    public float rangedAtkRange; //long-range attack range
    public bool opponentInRange;
    public bool moveForward;
    public bool swiftAtk;

    public Sprite meleeAtkFx;
    public Sprite rangedAtkFx;

    private Vector3 dir;
    private bool isAttacking;

    void Start()
    {
        if (animSprites.Count > 0)
        {
            mySpriteRenderer.sprite = animSprites[0];
        }
        // The random delay of up to 0.25 s keeps enemies from flipping frames in step.
        InvokeRepeating("tAnimSprite", UnityEngine.Random.Range(0f, 0.25f), animSpeed);
        spriteNum = animSprites.Count;

        myAnimator = GetComponent<Animator>();

        type = ActorType.ENEMY;

        dir = Vector3.left;
        this.gameObject.layer = LayerMask.NameToLayer("enemy");
        opponentLayer = LayerMask.GetMask("player");
    }

    void Update()
    {
        FindResult hitPos = findOpponent();

        // Only a target found by the casts leads to an attack; while a coroutine holds
        // isAttacking, the enemy neither attacks nor moves.
        if (hitPos.hit.collider != null)
        {
            if (!isAttacking)
            {
                if (hitPos.rangeType == RangeType.SHORT)
                {
                    // A melee hit reads the PlayerCtrl from the hit object; the ranged attack
                    // needs no target reference because EntityManager spawns its effect.
                    doMeleeAttack(hitPos.hit.transform.GetComponent<PlayerCtrl>());
                }
                else if(hitPos.rangeType == RangeType.LONG)
                {
                    doRangedAttack();
                }
            }
        }
        else
        {
            if (!isAttacking)
            {
                if (moveForward)
                {
                    doMove();
                }
            }
        }
    }

    public void setEnemyId(int id)
    {
        enemyId = id;
        tSetStatus();
    }

    public void doMove()
    {
        float tSpeed = speed * Time.deltaTime;

        transform.Translate(dir * tSpeed);

        //End of floor.Destroy this actor
        if (transform.position.x < EntityManager.Instance.enemyDestroyPos.x)
        {
            EntityManager.Instance.destroyActor(this.gameObject);
        }
    }

    public void doMeleeAttack(PlayerCtrl pc)
    {
        StartCoroutine(doMeleeAttackAsync(pc));
    }

    public void doRangedAttack()
    {
        StartCoroutine(doRangedAttackAsync());
    }

    void takeDamage(int num, bool ignoreDef, int extraHitNum, string color, int highOrLow)
    {
        // Whether the enemy advances after a hit follows PlayerManager.getPresence, so it is not
        // always true.
        moveForward = PlayerManager.Instance.getPresence();

        int dmg = 0;

        int baseDmg;
        if (ignoreDef)
        {
            // With ignoreDef the amount goes only through GameManager.applyMargin; otherwise
            // GameManager.calcDmgNew weighs it against baseDef.
            baseDmg = GameManager.applyMargin(num);
        }
        else
        {
            baseDmg = GameManager.calcDmgNew(num, resAttr.baseDef, 1f, 0.5f);
        }

        dmg = dmg + baseDmg;

        int extraDmg = 0;

        if (extraHitNum > 0)
        {
            // The loop runs extraHitNum + 1 times, each hit about a fifth of baseDmg rounded up.
            // baseDmg 50 gives 10 × 0.95–1.05, so 10 or 11 per hit, and extraHitNum 2 adds three
            // such hits.
            for (int i = 0; i <= extraHitNum; i++)
            {
                int ttDmg = UnityEngine.Mathf.CeilToInt(baseDmg * 0.2f * UnityEngine.Random.Range(0.95f, 1.05f));
                UIManager.Instance.showPopupText("<size=6>" + ttDmg.ToString() + "</size>", "grey", this.transform.position,Direction.RIGHT);
                extraDmg = extraDmg + ttDmg;
            }

            dmg = dmg + extraDmg;
        }

        // The popup and postDmgGiven report baseDmg only, while HP drops by baseDmg plus the extra
        // hits; a high result gets a larger label and a low one a smaller one.
        if (highOrLow > 0)
        {
            UIManager.Instance.showPopupTextH("<size=12>" + baseDmg.ToString() + "</size>", color, this.transform.position, Direction.RIGHT);
        }
        else if (highOrLow < 0)
        {
            UIManager.Instance.showPopupTextL("<size=8>" + baseDmg.ToString() + "</size>", color, this.transform.position, Direction.RIGHT);
        }
        else
        {
            UIManager.Instance.showPopupText(baseDmg.ToString(), color, this.transform.position, Direction.RIGHT);
        }

        GameManager.Instance.postDmgGiven(baseDmg);

        // HP may pass below zero here; tCheckHp clamps it and handles death.
        enemyHp = enemyHp - dmg;

        tCheckHp();
    }

    public void takeDamage(int num, bool ignoreDef, int extraHitNum)
    {
        takeDamage(num, ignoreDef, extraHitNum, "white", 0);
    }

    public void takeDamage(AtkAttr aa, bool ignoreDef, int extraHitNum)
    {
        int plDmg;
        if (ignoreDef)
        {
            // With ignoreDef the raw baseAtk is used; otherwise ResistAttr.calcBaseDmg weighs it
            // against baseDef. Elemental damage is added in both cases.
            plDmg = aa.baseAtk;
        }
        else
        {
            plDmg = resAttr.calcBaseDmg(aa);
        }

        int elmDmg = resAttr.calcElmDmg(aa);
        int damage = plDmg + elmDmg;

        // The total already holds the defence, so it is passed with ignoreDef true and defence is
        // not applied again. Elemental damage above the raw elemental attack means a negative
        // resistance, shown in orange. Equal means no resistance effect, and less means resisted,
        // shown in light blue.
        if (aa.getTotalElmAtk() < elmDmg)
        {
            takeDamage(damage, true, extraHitNum, "orange", 1);
        }
        else if (aa.getTotalElmAtk() == elmDmg)
        {
            takeDamage(damage, true, extraHitNum);
        }
        else
        {
            takeDamage(damage, true, extraHitNum, "lightblue", -1);
        }

    }

    public FindResult findOpponent()
    {
        FindResult fr = new FindResult();

        Vector2 initialPos = Vector2.up * 0.2f;
        Vector2 vec1 = (Vector2)transform.position + initialPos;
        Vector2 vec2 = vec1 + (Vector2)dir * atkRange;
        fr.hit = Physics2D.Linecast(vec1, vec2, opponentLayer);
        if (fr.hit.collider != null)
        {
            fr.rangeType = RangeType.SHORT;
            return fr;
        }

        // Reached only when nothing is within melee range, so a target inside both ranges is
        // always fought in melee.
        vec2 = vec1 + (Vector2)dir * rangedAtkRange;
        fr.hit = Physics2D.Linecast(vec1, vec2, opponentLayer);
        if (fr.hit.collider != null)
        {
            fr.rangeType = RangeType.LONG;
            return fr;
        }

        fr.rangeType = RangeType.NONE;

        return fr;
    }

    public void overwriteStatus(int hp, int atk, int def)
    {
        // Each stat goes both to its field and to the AtkAttr or ResistAttr that the damage code
        // reads; a boss's HP panel restarts with the new HP as its maximum.
        enemyHp = hp;
        enemyAtk = atk;
        atkAttr.baseAtk = atk;
        enemyDef = def;
        resAttr.baseDef = def;

        if (isBoss) UIManager.Instance.showBossHpPanel(enemyName,enemyHp);
    }

    public IEnumerator doMeleeAttackAsync(PlayerCtrl pc)
    {
        isAttacking = true;

        // A swift attacker strikes first and waits afterwards; otherwise it waits frq seconds
        // before striking.
        if (!swiftAtk)
        {
            yield return new WaitForSeconds(frq);
        }

        myAnimator.SetTrigger("attack");

        EntityManager.Instance.createEnemyMeleeAtkFx(meleeAtkFx,this.transform.localPosition,atkRange, fxColor);

        yield return new WaitForSeconds(0.2f);

        // A player destroyed during the 0.2 s wait compares equal to null and is skipped.
        if (pc != null)
        {
            pc.takeDamage(atkAttr);
        }

        if (swiftAtk)
        {
            yield return new WaitForSeconds(frq);
        }

        isAttacking = false;
    }

    public IEnumerator doRangedAttackAsync()
    {
        isAttacking = true;

        if (!swiftAtk)
        {
            yield return new WaitForSeconds(frq);
        }

        myAnimator.SetTrigger("attack");

        // The effect is given enemyAtk, the unsplit floor value, not atkAttr, so the elemental
        // split and the boss multiplier applied to atkAttr do not change it.
        EntityManager.Instance.createEnemyRangedAtkFx(rangedAtkFx, this.transform.localPosition,rangedAtkRange,enemyAtk);

        if (swiftAtk)
        {
            yield return new WaitForSeconds(frq);
        }

        isAttacking = false;
    }

    public void tSetPos(float posX)
    {
        Vector3 pos = transform.position;
        pos.x = posX;
        this.transform.position = pos;
    }

    public void tSetStatus()
    {
        // Stats are looked up by the current floor number, not by enemyId; the id only selects
        // elements, name, drop item and sprites.
        enemyLv = GameManager.Instance.currentFloorNum;

        DatabaseManager.Instance.getEnemyStatus(enemyLv, out enemyHp, out enemyAtk, out enemyDef, out enemyMoney, out enemyExp);

        atkAttr.setBaseAtk(enemyAtk);
        resAttr.setBaseDef(enemyDef);

        DatabaseManager.Instance.getEnemyElm(enemyId, out enemyElmType, out resAttr.frRes, out resAttr.wnRes, out resAttr.thRes, out resAttr.icRes, out resAttr.ltRes, out resAttr.drRes);

        // An elemental enemy splits its attack in half, rounding each side up; enemyAtk 15 becomes
        // base 8 plus elemental 8, 16 in all. The effect colour follows the element.
        switch (enemyElmType)
        {
            case ElmType.FR:
                atkAttr.setBaseAtk(UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f));
                atkAttr.frAtk = UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f);
                fxColor = Color.red;
                break;
            case ElmType.WN:
                atkAttr.setBaseAtk(UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f));
                atkAttr.wnAtk = UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f);
                fxColor = Color.green;
                break;
            case ElmType.TH:
                atkAttr.setBaseAtk(UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f));
                atkAttr.thAtk = UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f);
                fxColor = Color.yellow;
                break;
            case ElmType.IC:
                atkAttr.setBaseAtk(UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f));
                atkAttr.icAtk = UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f);
                fxColor = Color.cyan;
                break;
            case ElmType.LT:
                atkAttr.setBaseAtk(UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f));
                atkAttr.ltAtk = UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f);
                fxColor = new Color32(255, 197, 0, 255);
                break;
            case ElmType.DR:
                atkAttr.setBaseAtk(UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f));
                atkAttr.drAtk = UnityEngine.Mathf.CeilToInt(enemyAtk * 0.5f);
                fxColor = new Color32(208, 0, 208, 255);
                break;
            case ElmType.NONE:
                break;
        }


        if (!isBoss) DatabaseManager.Instance.getEnemyNameAndItem(enemyId, out enemyName, out dropItemId, out enemySpriteName);
        else DatabaseManager.Instance.getBossNameAndItem(enemyId, out enemyName, out dropItemId, out enemySpriteName);

        if (isBoss)
        {
                // A boss gets ten times the HP and double the money and experience; the ResistAttr
                // multiplier scales only baseDef, e.g. 40 becomes 120.
                enemyHp = enemyHp * 10;

                atkAttr.multiplyAllStatus(1.5f);
                resAttr.multiplyAllStatus(3.0f);

                enemyMoney = enemyMoney * 2;
                enemyExp = enemyExp * 2;

                UIManager.Instance.showBossHpPanel(enemyName,enemyHp);
        }

        animSprites = SpriteManager.Instance.getEnemySprites(enemySpriteName, enemyElmType);
        // Each enemy has an even chance of being a swift attacker.
        swiftAtk = UnityEngine.Random.value > 0.5f;
    }

    private void tAnimSprite()
    {
        mySpriteRenderer.sprite = animSprites[currentSpriteNum];
        currentSpriteNum++;

        if (currentSpriteNum >= spriteNum) currentSpriteNum = 0;
    }

    private void tCheckHp()
    {
        if (isBoss)
        {
            // The boss bar is updated before the death check, so it can reach zero.
            UIManager.Instance.updateBossHpPanel(enemyHp);
        }

        if (enemyHp <= 0)
        {
            enemyHp = 0;

            PlayerManager.Instance.addExp(enemyExp);
            UIManager.Instance.beatEnemyLog(enemyName);

            if (isDroppable)
            {
                //item
                if (UnityEngine.Random.value < dropRate)
                {
                    EntityManager.Instance.spawnBoxActor(this.transform.localPosition,dropItemId);
                }
                //gold
                EntityManager.Instance.spawnCoinActor(this.transform.localPosition, enemyMoney);
                //stone
                if (isBoss)
                {
                    EntityManager.Instance.spawnStoneActor(this.transform.localPosition);
                }
            }
            

            // The enemy is destroyed even when not droppable, after experience and the defeat log.
            EntityManager.Instance.destroyActor(this.gameObject);
        }
    }
}
