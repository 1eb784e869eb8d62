/*
 * Keeps the hero's numbers and equipment in step. calcStatus rebuilds attack, defence, ranges,
 * rates and accessory effects from the level's row and the equipped items; it runs after every
 * equip or unequip, every level gained and every new game. Update charges stomach for rightward
 * movement and, once a second, heals the hero while he is fed or hurts him while he starves. Money
 * pickups pass through the rate fields or the necklace conversions, and picked-up items can be
 * swapped by tConvertDrop. tEquip keeps the equipment array, the slot buttons and each item's
 * equip flag in agreement.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 　主人公の状態を管理するクラス。
/// 　レベルと装備から決まる能力、HPと満腹度、拾得、アイテムの効果、装備とショートカット。
/// </summary>
public class PlayerManager : MonoBehaviour {

    [Header("status")]
    public int lv = 1;
    public int exp;
    /// <summary>
    /// Kept between 0 and maxHp; reaching 0 through tLoseHp sets isDead.
    /// </summary>
    public int hp = 100;
    public int maxHp = 100;
    public float food = 100f;
    public int maxFood = 100;
    /// <summary>
    /// Raised only by addExp.
    /// </summary>
    public int defeatedEnemyNum;
    public bool isDead;
    public bool isStoped;

    [Header("battle")]
    public AtkAttr atkAttr = new AtkAttr();
    public ResistAttr resAttr = new ResistAttr();
    /// <summary>
    /// Set by calcStatus and clamped there to 0.5–5.
    /// </summary>
    public float atkRange = 0.5f;
    /// <summary>Seconds before each swing lands: one over the weapon's attack frequency.</summary>
    public float atkFrq = 1f;
    public float viewRange = 0.25f;
    /// <summary>
    /// Base speed; calcStatus derives playerSpeed from it, and getPlayerSpeed returns that derived
    /// value.
    /// </summary>
    public float speed = 2.5f;
    public Color fxColor = Color.white;
    public SizeType playerSize = SizeType.NORMAL;
    public int extraMeleeHit;
    public int extraRangeHit;
    public int pickPocketLv;

    /// <summary>The five slot buttons, in EquipType order: weapon, shield, accessories 1 to 3.</summary>
    public CurrentEqpBtnCtrl[] eqpBtns = new CurrentEqpBtnCtrl[5];
    public PlayerCtrl playerCtrl;

    /// <summary>
    /// Indexed by the EquipType value, the same index that eqpBtns uses; an empty slot holds null.
    /// </summary>
    private ItemAttr[] equipment = new ItemAttr[5];
    private float playerSpeed = 2.5f;
    private bool presence = true;
    /// <summary>
    /// Set by calcStatus. Update applies the sprite and size on its next frame with a live
    /// playerCtrl, so equipping before the hero is spawned is fine.
    /// </summary>
    private bool refreshPlayer;
    /// <summary>
    /// Set once when food reaches 0; cleared by eatFood or by a revive in spawnPlayer.
    /// </summary>
    private bool isStarving;
    /// <summary>
    /// Scales both the food lost while walking and the per-second heal.
    /// </summary>
    private float digestRate = 1f;
    private int autoHeal = 1;
    /// <summary>
    /// Fraction of a hit point carried between ticks.
    /// </summary>
    private float healStock;
    /// <summary>
    /// Rates start at 1, meaning 100%; each accessory point adds 1%.
    /// </summary>
    private float moneyRate = 1f;
    private float crystalRate = 1f;
    private float expRate = 1f;
    /// <summary>
    /// Percent of a money pickup that a necklace converts into food, hp or exp.
    /// </summary>
    private int eatMoney;
    private int healMoney;
    private int expMoney;
    /// <summary>
    /// Duplicates are kept, so two orbs of the same kind make that kind twice as likely in
    /// tConvertDrop.
    /// </summary>
    private List<PropType> dropKinds = new List<PropType>();
    private float lastPosX;
    private float tickTime;

    private static PlayerManager instance = null;
    public static PlayerManager Instance {
        get {
            return instance;
        }
    }

    void Awake() {
        if(instance == null) {
            instance = this;
        } else {
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// The hero shows equipment changes once he has started; walking empties the stomach, and each
    /// second heals him a little while fed or hurts him while starving.
    /// </summary>
    void Update() {
        // Nothing moves, drains or heals before the hero is spawned or after he dies.
        if(playerCtrl == null || isDead) {
            return;
        }
        if(refreshPlayer) {
            refreshPlayer = false;
            playerCtrl.setWeaponSprite();
            playerCtrl.setPlayerSize();
        }
        float posX = playerCtrl.transform.position.x;
        // Only rightward movement costs food. Example: 0.5 units at digestRate 1 costs 0.5 × 2 × 1
        // = 1 food. Leftward movement is free, but lastPosX still follows the hero, so walking
        // back to the right costs again.
        if(posX > lastPosX) {
            food = Mathf.Max(0f, food - (posX - lastPosX) * 2f * digestRate);
        }
        lastPosX = posX;
        // The starving log appears once per spell of starvation, not on every frame.
        if(food <= 0f && !isStarving) {
            isStarving = true;
            UIManager.Instance.addBattleLog(DatabaseManager.Instance.getMultiLang("battleLog4"));
        }
        tickTime += Time.deltaTime;
        if(tickTime >= 1f) {
            // Subtracting rather than zeroing keeps the leftover fraction of a second. Only one
            // tick runs per frame, even when a frame lasts longer than a second.
            tickTime -= 1f;
            if(isStarving) {
                // 1% of maxHp a second, at least 1: maxHp 250 loses 2, and maxHp 80 loses 1.
                tLoseHp(Mathf.Max(1, maxHp / 100));
            } else {
                // A slowed heal adds up over the seconds until a whole point is reached.
                healStock += autoHeal * digestRate;
                // Example: autoHeal 1 at digestRate 0.6 banks 0.6 and heals nothing, then banks
                // 1.2, heals 1 and keeps 0.2.
                int heal = (int)healStock;
                healStock -= heal;
                hp = Mathf.Min(maxHp, hp + heal);
            }
        }
    }

//****------------- status -------------****//

    /// <summary>A new game's hero: level 1 with nothing on, full hp and stomach.</summary>
    public void initStatus() {
        lv = 1;
        exp = 0;
        isDead = false;
        // calcStatus has to run before hp and food are filled, because maxHp and maxFood come from
        // the level-1 row.
        calcStatus();
        hp = maxHp;
        food = maxFood;
    }

    public void initEqpBtns() {
        foreach(CurrentEqpBtnCtrl btn in eqpBtns) {
            btn.initEqpBtn();
        }
    }

    /// <summary>A new hero at the floor's start; one that died comes back with full hp and stomach.</summary>
    public void spawnPlayer() {
        // Only a dead hero is refilled; a living one keeps his hp and food across floors.
        if(isDead) {
            isDead = false;
            hp = maxHp;
            food = maxFood;
            isStarving = false;
        }
        playerCtrl = EntityManager.Instance.spawnPlayerActor();
        // Resets the walking reference, so moving to the spawn point costs no food.
        lastPosX = playerCtrl.transform.position.x;
    }

    /// <summary>
    /// The hero's status from his level's row, the weapon, the shield and the accessories'
    /// properties. Big and small earrings worn together cancel each other out.
    /// </summary>
    public void calcStatus() {
        ItemAttr weapon = equipment[(int)EquipType.WEAPON];
        ItemAttr shield = equipment[(int)EquipType.SHIELD];
        // The row for the current level gives the base atk, def and hp.
        Google2u.ExpTableRow row = DatabaseManager.Instance.getExpTableRow(lv);
        int atk = row._atk + (weapon != null ? weapon.totalAtk : 0);
        int def = row._def + (shield != null ? shield.totalDef : 0);
        int hpPlus = 0, foodPlus = 0, bigEffect = 0, smallEffect = 0;
        float atkRate = 1f, defRate = 1f, rangePlus = 0f, frqPlus = 0f;
        bool chicken = false;
        // Every derived value is reset before the accessories are added up, so repeated calls do
        // not stack their effects.
        presence = true;
        extraMeleeHit = 0;
        extraRangeHit = 0;
        pickPocketLv = 0;
        eatMoney = 0;
        healMoney = 0;
        expMoney = 0;
        autoHeal = 1;
        digestRate = 1f;
        moneyRate = 1f;
        crystalRate = 1f;
        expRate = 1f;
        dropKinds.Clear();

        // Only the three accessory slots are read for properties; the weapon and shield add just
        // their totals and element values.
        for(int i = (int)EquipType.ACC1; i <= (int)EquipType.ACC3; i++) {
            if(equipment[i] == null) {
                continue;
            }
            foreach(Property prop in equipment[i].uniquePropList) {
                int e = prop.propEffect;
                switch(prop.propType) {
                case PropType.ATK_PLUS:
                    atk += e;
                    break;
                case PropType.ATK_MINUS:
                    atk -= e;
                    break;
                case PropType.ATK_RATE:
                    // Percent properties add hundredths: e = 20 raises the rate by 0.2. Range and
                    // frequency properties add tenths instead.
                    atkRate += e * 0.01f;
                    break;
                case PropType.DEF_PLUS:
                    def += e;
                    break;
                case PropType.DEF_MINUS:
                    def -= e;
                    break;
                case PropType.DEF_RATE:
                    defRate += e * 0.01f;
                    break;
                case PropType.RANGE_PLUS:
                    rangePlus += e * 0.1f;
                    break;
                case PropType.RANGE_MINUS:
                    rangePlus -= e * 0.1f;
                    break;
                case PropType.FRQ_PLUS:
                    frqPlus += e * 0.1f;
                    break;
                case PropType.FRQ_MINUS:
                    frqPlus -= e * 0.1f;
                    break;
                case PropType.CHICKEN:
                    chicken = true;
                    break;
                case PropType.PRESENCE_ZERO:
                    presence = false;
                    break;
                case PropType.PICKPOCKET:
                case PropType.PICKPOCKET_PLUS:
                case PropType.PICKPOCKET_MASTER:
                    pickPocketLv += e;
                    break;
                case PropType.STMC_PLUS:
                    foodPlus += e;
                    break;
                case PropType.STMC_MINUS:
                    foodPlus -= e;
                    break;
                case PropType.EAT_MONEY:
                    eatMoney += e;
                    break;
                case PropType.STMC_ECO:
                    // Multiplies rather than adds: two STMC_ECO 50 accessories give 0.5 × 0.5 =
                    // 0.25.
                    digestRate *= 1f - e * 0.01f;
                    break;
                case PropType.HP_PLUS:
                    hpPlus += e;
                    break;
                case PropType.HEAL_MONEY:
                    healMoney += e;
                    break;
                case PropType.AUTO_HEAL:
                    autoHeal += e;
                    break;
                case PropType.EXP_PLUS:
                    expRate += e * 0.01f;
                    break;
                case PropType.EXP_MONEY:
                    expMoney += e;
                    break;
                case PropType.BIG_HERO:
                    bigEffect += e;
                    break;
                case PropType.SMALL_HERO:
                    smallEffect += e;
                    break;
                case PropType.MULTI_HIT:
                    extraMeleeHit += e;
                    break;
                case PropType.MULTI_HIT_ITEM:
                    extraRangeHit += e;
                    break;
                case PropType.MONEY_PLUS:
                    moneyRate += e * 0.01f;
                    break;
                case PropType.CRYSTAL_PLUS:
                    crystalRate += e * 0.01f;
                    break;
                case PropType.DROP_HEAL:
                case PropType.DROP_FOOD:
                case PropType.DROP_ATK:
                case PropType.DROP_MAT:
                    dropKinds.Add(prop.propType);
                    break;
                case PropType.GOLDEN_MEAT:
                    atkRate += e * 0.01f;
                    defRate += e * 0.01f;
                    break;
                }
            }
        }

        playerSize = SizeType.NORMAL;
        playerSpeed = speed;
        // Big and small effects cancel when both are worn. Big alone is slower (×0.7) and hits
        // harder; small alone is faster (×1.5) and defends less.
        if(bigEffect > 0 && smallEffect == 0) {
            playerSize = SizeType.BIG;
            playerSpeed = speed * 0.7f;
            atkRate += bigEffect * 0.01f;
        } else if(smallEffect > 0 && bigEffect == 0) {
            playerSize = SizeType.SMALL;
            playerSpeed = speed * 1.5f;
            defRate -= smallEffect * 0.01f;
        }

        // Rounded up after the rate: atk 25 at rate 1.1 gives 27.5, then 28. Base attack and
        // defence never go below 0; the weapon's element attacks are scaled by the same rate.
        atkAttr.setBaseAtk(Mathf.Max(0, Mathf.CeilToInt(atk * atkRate)));
        if(weapon != null) {
            AtkAttr wa = weapon.atkAttr;
            atkAttr.setElmAtk(Mathf.CeilToInt(wa.frAtk * atkRate), Mathf.CeilToInt(wa.wnAtk * atkRate), Mathf.CeilToInt(wa.thAtk * atkRate),
                Mathf.CeilToInt(wa.icAtk * atkRate), Mathf.CeilToInt(wa.ltAtk * atkRate), Mathf.CeilToInt(wa.drAtk * atkRate));
        } else {
            atkAttr.setElmAtk(0, 0, 0, 0, 0, 0);
        }
        resAttr.setBaseDef(Mathf.Max(0, Mathf.CeilToInt(def * defRate)));
        resAttr.setElmRes(shield != null ? shield.resAttr : new ResistAttr());

        maxHp = row._hp + hpPlus;
        // Lowering maxHp cuts hp down to it, but raising maxHp does not heal.
        hp = Mathf.Min(hp, maxHp);
        maxFood = Mathf.Max(1, 100 + foodPlus);
        food = Mathf.Min(food, maxFood);
        atkRange = Mathf.Clamp((weapon != null ? weapon.totalRange : 0.5f) + rangePlus, 0.5f, 5f);
        // Attacks per second are clamped to 0.2–4, so one swing takes 5 s down to 0.25 s. Example:
        // a weapon total of 2 plus 0.3 gives 1 / 2.3, about 0.43 s; with no weapon, 1 / 2 = 0.5 s.
        atkFrq = 1f / Mathf.Clamp((weapon != null ? weapon.totalFrq : 2f) + frqPlus, 0.2f, 4f);
        // With CHICKEN, enemies are noticed only within attack range.
        viewRange = chicken ? atkRange : 0.25f;
        fxColor = tGetFxColor();
        refreshPlayer = true;
    }

    public float getPlayerSpeed() {
        return playerSpeed;
    }

    /// <summary>The weapon's sprite number, or -1 with no weapon.</summary>
    public int getCurrentWeaponEntityID() {
        ItemAttr weapon = equipment[(int)EquipType.WEAPON];
        return weapon != null ? weapon.itemIconID : -1;
    }

    /// <summary>False while the hero carries no presence: hit enemies then stay where they are.</summary>
    public bool getPresence() {
        return presence;
    }

//****------------- hp, stomach and exp -------------****//

    public void takeDamage(AtkAttr aa) {
        if(isDead) {
            return;
        }
        // Damage is the base part after defence plus the element part after resistance, both
        // computed by resAttr.
        int dmg = resAttr.calcBaseDmg(aa) + resAttr.calcElmDmg(aa);
        if(playerCtrl != null) {
            UIManager.Instance.showPopupText(dmg.ToString(), "red", playerCtrl.getCurrentLocalPos(), Direction.LEFT);
        }
        tLoseHp(dmg);
    }

    public void healHp(int num) {
        hp = Mathf.Min(maxHp, hp + num);
        if(playerCtrl != null) {
            UIManager.Instance.showPopupText("+" + num, "lime", playerCtrl.getCurrentLocalPos(), Direction.LEFT);
        }
    }

    public void eatFood(int num) {
        food = Mathf.Min(maxFood, food + num);
        // Any eating ends starvation. If food is still 0, the next Update starts it again and logs
        // it again.
        isStarving = false;
    }

    /// <summary>Exp of a defeated enemy; it counts the defeat.</summary>
    public void addExp(int num) {
        defeatedEnemyNum++;
        // Rounded up: 15 exp at rate 1.1 gives 16.5, then 17.
        tGainExp(Mathf.CeilToInt(num * expRate));
    }

//****------------- pickups -------------****//

    /// <summary>Money necklaces turn money into food, hp or exp, and no money is gained while one is on.</summary>
    public void pickupMoney(int price) {
        // Any money necklace diverts the whole pickup, and the G rates are not applied. Example:
        // price 50 with eatMoney 20 gives ceil(10) = 10 food and no gold.
        if(eatMoney > 0 || healMoney > 0 || expMoney > 0) {
            if(eatMoney > 0) {
                eatFood(Mathf.CeilToInt(price * eatMoney * 0.01f));
            }
            if(healMoney > 0) {
                healHp(Mathf.CeilToInt(price * healMoney * 0.01f));
            }
            if(expMoney > 0) {
                tGainExp(Mathf.CeilToInt(price * expMoney * 0.01f));
            }
            return;
        }
        int money = Mathf.CeilToInt(price * moneyRate);
        GameManager.Instance.addMoney(money);
        UIManager.Instance.addBattleLog("+" + money + " G");
    }

    public void pickupStone(int price) {
        int stone = Mathf.CeilToInt(price * crystalRate);
        GameManager.Instance.addStone(stone);
        UIManager.Instance.addBattleLog("+" + stone + " C");
    }

    public void pickupBox(int itemId, int num) {
        // The item id may be swapped by the orbs before it enters the inventory; the log shows the
        // resulting item.
        tLogPickup(ItemManager.Instance.addItemAttr(tConvertDrop(itemId), num));
    }

    public void pickupEqpBox(int itemId) {
        tLogPickup(ItemManager.Instance.addEqpItemAttr(itemId));
    }

    public void showPickPocketPopup(int num) {
        UIManager.Instance.showPopupText("+" + num + "G", "yellow", playerCtrl.getCurrentLocalPos(), Direction.LEFT);
    }

//****------------- item effects -------------****//

    public void emitFire(int dmg) {
        tShoot(fx => fx.setFireFx(SpriteManager.Instance.getFxImage(2), dmg));
    }

    public void emitIce(int dmg) {
        tShoot(fx => fx.setIceFx(SpriteManager.Instance.getFxImage(3), dmg));
    }

    public void emitWind(int dmg) {
        tShoot(fx => fx.setWindFx(SpriteManager.Instance.getFxImage(4), dmg));
    }

    public void shootArrow(int dmg) {
        tShoot(fx => fx.setArrowFx(SpriteManager.Instance.getFxImage(1), TweenType.STRAIGHT, dmg, false));
    }

    public void emitThunder(float range, int dmg) {
        if(playerCtrl == null) {
            return;
        }
        playerCtrl.doThunder(range, dmg);
        EntityManager.Instance.spawnPlayerFx(playerCtrl.getCurrentLocalPos()).setThunderFx(SpriteManager.Instance.getFxImage(5));
    }

    /// <summary>Damage to every enemy of the floor, through no defence.</summary>
    public void damageAllEnemies(int dmg) {
        // An attack with base damage only and no element part.
        AtkAttr aa = new AtkAttr();
        aa.setBaseAtk(dmg);
        EnemyManager.Instance.damageAllEnemies(aa);
        if(playerCtrl != null) {
            playerCtrl.doUseItem();
        }
    }

//****------------- equipment -------------****//

    public void equipItem(ItemAttr ia) {
        // Anything that is not a shield goes to the weapon slot.
        tEquip(ia, ia.itemType == ItemType.SHIELD ? EquipType.SHIELD : EquipType.WEAPON);
    }

    /// <summary>index is the accessory slot, 1 to 3.</summary>
    public void equipAcc(ItemAttr ia, int index) {
        // Slot 1 maps to ACC1, and slots 2 and 3 to the next two values.
        tEquip(ia, EquipType.ACC1 + (index - 1));
    }

    public void unequipItem(ItemAttr ia) {
        // An item that is in no slot still has its flag cleared, and the status is still rebuilt.
        int slot = System.Array.IndexOf(equipment, ia);
        if(slot >= 0) {
            equipment[slot] = null;
            eqpBtns[slot].initEqpBtn();
        }
        ia.setEquipFlg(EquipType.NONE);
        calcStatus();
    }

    public void equipItemFromLoadData(ItemAttr ia) {
        equipItem(ia);
    }

    public void equipAccFromLoadData(ItemAttr ia) {
        // The saved equip flag is cast straight back to its slot.
        tEquip(ia, (EquipType)ia.equipFlg);
    }

//****------------- shortcuts -------------****//

    /// <summary>index is the shortcut slot from 1; the slot's former item loses its mark.</summary>
    public void setShortCut(ItemAttr ia, int index) {
        // Moving an item to another shortcut clears its old button first; indexes start at 1, so
        // slot 1 is scBtns[0].
        if(ia.shortcutFlg > 0 && ia.shortcutFlg != index) {
            UIManager.Instance.initScBtn(ia.shortcutFlg);
        }
        UIManager.Instance.scBtns[index - 1].setItemAttr(ia);
        ia.setScFlg(index);
    }

    public void initShortCut(ItemAttr ia) {
        UIManager.Instance.initScBtn(ia.shortcutFlg);
        // -1 marks an item with no shortcut; setShortCut treats any flag of 0 or less as none.
        ia.setScFlg(-1);
    }

    public void setShortCutFromLoadData(ItemAttr ia, int index) {
        setShortCut(ia, index);
    }

//****------------- tmp func -------------****//

    void tEquip(ItemAttr ia, EquipType eType) {
        int slot = (int)eType;
        // An item already worn in another slot leaves it, so one item never fills two slots.
        int oldSlot = System.Array.IndexOf(equipment, ia);
        if(oldSlot >= 0 && oldSlot != slot) {
            equipment[oldSlot] = null;
            eqpBtns[oldSlot].initEqpBtn();
        }
        // The displaced item only loses its flag; its button is overwritten just below.
        if(equipment[slot] != null && equipment[slot] != ia) {
            equipment[slot].setEquipFlg(EquipType.NONE);
        }
        equipment[slot] = ia;
        ia.setEquipFlg(eType);
        eqpBtns[slot].setItemAttr(ia);
        calcStatus();
    }

    void tLoseHp(int dmg) {
        hp -= dmg;
        if(hp > 0) {
            return;
        }
        // Hp stops at 0, and setting isDead stops Update and further damage before the restart is
        // requested.
        hp = 0;
        isDead = true;
        UIManager.Instance.addBattleLog(DatabaseManager.Instance.getMultiLang("battleLog3"));
        if(playerCtrl != null) {
            playerCtrl.restInPeace();
        }
        GameManager.Instance.restartFromDeath();
    }

    void tGainExp(int num) {
        exp += num;
        UIManager.Instance.addBattleLog("+" + num + " EXP");
        int maxLv = DatabaseManager.Instance.getMaxLv();
        // Levels repeatedly while exp covers the current level's cost, carrying over the rest.
        // Example: exp 130 with costs 50 and 60 gains two levels and keeps 20. Exp keeps growing
        // once maxLv is reached.
        while(lv < maxLv && exp >= DatabaseManager.Instance.getExpTableRow(lv)._exp) {
            exp -= DatabaseManager.Instance.getExpTableRow(lv)._exp;
            lv++;
            UIManager.Instance.addBattleLog(DatabaseManager.Instance.getMultiLang("battleLog7") + " Lv" + lv);
            calcStatus();
            // Every level gained refills hp to the new maximum.
            hp = maxHp;
        }
    }

    void tLogPickup(ItemAttr ia) {
        if(ia.itemType == ItemType.NONE) {
            UIManager.Instance.addBattleLog(DatabaseManager.Instance.getMultiLang("battleLog6"));
        } else {
            UIManager.Instance.addBattleLog(DatabaseManager.Instance.getMultiLang("battleLog5") + ": " + ia.itemName);
        }
    }

    /// <summary>
    /// With orbs on, an item picked up turns into one of the kinds they allow, of the same rank.
    /// </summary>
    int tConvertDrop(int itemId) {
        if(dropKinds.Count == 0) {
            return itemId;
        }
        // The picked item's rank, clamped to 0–9, picks the replacement of the same rank: rank 3
        // with DROP_HEAL gives item 4.
        int r = Mathf.Clamp(Google2u.ItemData.Instance.GetRow("item" + itemId)._rank, 0, 9);
        List<int> kinds = new List<int>();
        foreach(PropType kind in dropKinds) {
            switch(kind) {
            case PropType.DROP_HEAL:
                kinds.Add(1 + r);
                break;
            case PropType.DROP_FOOD:
                kinds.Add(101 + r);
                break;
            case PropType.DROP_ATK:
                kinds.AddRange(new int[] { 201 + r, 301 + r, 401 + r, 501 + r, 601 + r, 1001 + r });
                break;
            case PropType.DROP_MAT:
                // The first two material ids do not depend on rank.
                kinds.AddRange(new int[] { 701, 702, 801 + r });
                break;
            }
        }
        // Each entry is equally likely, so kinds that add more ids weigh more: DROP_HEAL with
        // DROP_ATK gives the heal item 1 chance in 7.
        return kinds[Random.Range(0, kinds.Count)];
    }

    /// <summary>A shot leaves the hero's hand, set up as its item says.</summary>
    void tShoot(System.Action<PlayerFxCtrl> setup) {
        if(playerCtrl == null) {
            return;
        }
        playerCtrl.doUseItem();
        // The shot starts 0.2 units to the right of the hero.
        setup(EntityManager.Instance.spawnPlayerShotFx(playerCtrl.getCurrentLocalPos() + Vector3.right * 0.2f));
    }

    /// <summary>The slash takes the colour of the weapon's element.</summary>
    Color tGetFxColor() {
        AtkAttr aa = atkAttr;
        // The first element with attack above 0 wins, in this order: a weapon with both fire and
        // ice shows red.
        if(aa.frAtk > 0) {
            return Color.red;
        }
        if(aa.wnAtk > 0) {
            return Color.green;
        }
        if(aa.thAtk > 0) {
            return Color.yellow;
        }
        if(aa.icAtk > 0) {
            return Color.cyan;
        }
        if(aa.ltAtk > 0) {
            return new Color32(255, 197, 0, 255);
        }
        if(aa.drAtk > 0) {
            return new Color32(208, 0, 208, 255);
        }
        return Color.white;
    }
}
