/*
 * Sets the hero's gear through Items and PlayerManager, then reads the stats Player derives:
 * attack, defence, ranges, size, speed, pickup conversions, and food and hp over time. The bare
 * hero's baseAtk is 10 and baseDef 5, which is why sums below start from those. Some tests equip a
 * second accessory into a slot that is already used, to change which effect applies.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// PlayerManager: the hero's stats from level and equipment, the accessories' rules, hp and food.
public class PlayerTests : SceneTest
{
    private static ItemAttr Wear(int accId, int slot)
    {
        ItemAttr acc = Items.addEqpItemAttr(accId);
        Player.equipAcc(acc, slot);
        return acc;
    }

    [Fact]
    public void EquippedWeaponSetsTheAttackAndTheHeroShowsIt()
    {
        ItemAttr sword = Items.addEqpItemAttr(1004);
        Player.equipItem(sword);
        // Sword 1004 adds 18 to the base 10, gives frAtk 6 and sets fxColor to red.
        Assert.Equal(10 + 18, Player.atkAttr.baseAtk);
        Assert.Equal(6, Player.atkAttr.frAtk);
        Assert.Equal(Color.red, Player.fxColor);
        Assert.Equal((int)EquipType.WEAPON, sword.equipFlg);
        // A plus value shows only after calcTotalStatus on the item and then calcStatus on the
        // player. Here it lifts frAtk to 7 and leaves baseAtk at 28.
        sword.updatePlusValue(5);
        sword.calcTotalStatus();
        Player.calcStatus();
        Assert.Equal(10 + 18, Player.atkAttr.baseAtk);
        Assert.Equal(7, Player.atkAttr.frAtk);
        // The hero's weapon sprite updates only after a frame runs.
        EngineHost.Step();
        SpriteRenderer weapon = Part<SpriteRenderer>(Player.playerCtrl, "weaponSprite");
        Assert.Equal("weapons_3", weapon.sprite.name);
        Player.unequipItem(sword);
        Assert.Equal(10, Player.atkAttr.baseAtk);
        Assert.Equal(-1, sword.equipFlg);
    }

    [Fact]
    public void ShieldResistanceCutsElementalDamage()
    {
        Player.equipItem(Items.addEqpItemAttr(1102));
        Assert.Equal(5 + 6, Player.resAttr.baseDef);
        AtkAttr fire = new AtkAttr();
        fire.setBaseAtk(20);
        fire.setElmAtk(20, 0, 0, 0, 0, 0);
        int hp = Player.hp;
        Player.takeDamage(fire);
        // 20 - 11 * 0.5 = 14.5, rounded up to 15 within the margin, and the fire halved to 10.
        Assert.InRange(hp - Player.hp, 24, 26);
    }

    [Fact]
    public void RingsAndGlassesChangeAttackRangeAndFrequency()
    {
        Wear(1201, 1);
        Wear(1203, 2);
        Wear(1207, 3);
        // The rings give (10 + 5) * 1.1 = 16.5, which CeilToInt rounds up to 17.
        Assert.Equal(Mathf.CeilToInt((10 + 5) * 1.1f), Player.atkAttr.baseAtk);
        Assert.Equal(0.7f, Player.atkRange, 3);
        Assert.Equal(0.25f, Player.viewRange);
        Player.equipAcc(Items.addEqpItemAttr(1211), 3);
        Assert.Equal(0.5f, Player.viewRange);
        Player.equipAcc(Items.addEqpItemAttr(1209), 2);
        // Accessory 1209 in slot 2 sets atkFrq to 1/2.2, about 0.455.
        Assert.Equal(1f / 2.2f, Player.atkFrq, 3);
    }

    [Fact]
    public void PickpocketStealsOnEachHit()
    {
        Wear(1215, 1);
        // With an enemy at -1.8, two seconds of attacks must steal some money.
        Assert.Equal(50, Player.pickPocketLv);
        EmptyField();
        Time.timeScale = 1f;
        SpawnEnemy(-1.8f, 100000, 0, 0);
        EngineHost.Run(2f);
        Assert.True(Game.moneyNum > 0);
    }

    [Fact]
    public void MultiHitAddsSmallHitsToEachSwing()
    {
        EmptyField();
        EnemyCtrl plain = SpawnEnemy(-1.8f, 100000, 0, 0);
        // Each enemy starts at 100000 hp, so the damage is its hp drop. The first enemy sets the
        // baseline before accessory 1226 raises extraMeleeHit to 1.
        plain.takeDamage(Player.atkAttr, false, Player.extraMeleeHit);
        int single = 100000 - plain.enemyHp;
        Wear(1226, 1);
        Assert.Equal(1, Player.extraMeleeHit);
        EnemyCtrl hit = SpawnEnemy(-1.8f, 100000, 0, 0);
        hit.takeDamage(Player.atkAttr, false, Player.extraMeleeHit);
        Assert.True(100000 - hit.enemyHp > single);
    }

    [Fact]
    public void EarringsChangeSizeAndCancelEachOther()
    {
        ItemAttr big = Wear(1224, 1);
        Assert.Equal(SizeType.BIG, Player.playerSize);
        // BIG size sets speed 1.75 and attack 12. The sprite's doubled scale shows after a frame.
        Assert.Equal(1.75f, Player.getPlayerSpeed(), 3);
        Assert.Equal(12, Player.atkAttr.baseAtk);
        EngineHost.Step();
        Assert.Equal(2f, Part<Transform>(Player.playerCtrl, "playerSprite").localScale.x);
        Wear(1225, 2);
        // A big and a small earring cancel to NORMAL and attack 10. Removing the big one leaves
        // SMALL, which drops baseDef to 4.
        Assert.Equal(SizeType.NORMAL, Player.playerSize);
        Assert.Equal(10, Player.atkAttr.baseAtk);
        Player.unequipItem(big);
        Assert.Equal(SizeType.SMALL, Player.playerSize);
        Assert.Equal(4, Player.resAttr.baseDef);
    }

    [Fact]
    public void WithoutPresenceAHitEnemyStaysInPlace()
    {
        EmptyField();
        EnemyCtrl enemy = SpawnEnemy(0f, 100000, 0, 0);
        // Without accessory 1212 the hit enemy still moves forward, and with it the enemy does
        // not.
        enemy.takeDamage(1, true, 0);
        Assert.True(enemy.moveForward);
        Wear(1212, 1);
        enemy.takeDamage(1, true, 0);
        Assert.False(enemy.moveForward);
    }

    [Fact]
    public void GogglesDoubleMoneyAndCrystalsAndNecklacesTurnMoneyIntoOtherGains()
    {
        Wear(1228, 1);
        Wear(1229, 2);
        Player.pickupMoney(10);
        Player.pickupStone(3);
        // Accessories 1228 and 1229 double pickups: 10 money gives 20, and 3 crystals give 6.
        Assert.Equal(20, Game.moneyNum);
        Assert.Equal(6, Game.stoneNum);
        Wear(1217, 3);
        Player.food = 50f;
        Player.pickupMoney(10);
        // With 1217 in slot 3 the 10 money becomes food instead: money stays 20 and food goes from
        // 50 to 60. 1223 in the same slot then turns 7 money into 7 exp.
        Assert.Equal(20, Game.moneyNum);
        Assert.Equal(60f, Player.food);
        Player.equipAcc(Items.addEqpItemAttr(1223), 3);
        Player.pickupMoney(7);
        Assert.Equal(7, Player.exp);
    }

    [Fact]
    public void OrbsTurnPickedUpItemsIntoTheirKind()
    {
        Wear(1230, 1);
        Player.pickupBox(302, 1);
        // Orb 1230 turns box item 302 into item 2, and orb 1231 turns two of item 1 into two of
        // item 101.
        Assert.Equal(1, Items.getItemNum(2));
        Assert.Equal(0, Items.getItemNum(302));
        Player.equipAcc(Items.addEqpItemAttr(1231), 1);
        Player.pickupBox(1, 2);
        Assert.Equal(2, Items.getItemNum(101));
    }

    [Fact]
    public void WalkingEmptiesTheStomachAndStarvingHurts()
    {
        Wear(1216, 1);
        Wear(1219, 2);
        // Accessories 1216 and 1219 raise maxFood to 120 and maxHp to 150.
        Assert.Equal(120, Player.maxFood);
        Assert.Equal(150, Player.maxHp);
        EmptyField();
        Time.timeScale = 1f;
        Player.food = 100f;
        EngineHost.Run(1f);
        float walked = 100f - Player.food;
        // One second of walking from 100 food costs about 4.8, and with accessory 1218 it must
        // cost half that, within 0.2.
        Assert.InRange(walked, 4.5f, 5.1f);
        Wear(1218, 3);
        Player.playerCtrl.setPos(-2.2f);
        EngineHost.Step();
        Player.food = 100f;
        EngineHost.Run(1f);
        Assert.InRange(100f - Player.food, walked / 2 - 0.2f, walked / 2 + 0.2f);
        Player.isStoped = true;
        Player.food = 0f;
        Player.hp = 100;
        EngineHost.Run(2.1f);
        // Stopped with no food, 2.1 seconds must lower hp and log battleLog4's text.
        Assert.True(Player.hp < 100);
        Assert.Contains(DatabaseManager.Instance.getMultiLang("battleLog4"), UIManager.Instance.battleLogText.text);
        Player.eatFood(30);
        int hp = Player.hp;
        EngineHost.Run(6f);
        // Eco boots halve the auto-heal too: about 3 points in 6 seconds, where 6 without them.
        Assert.InRange(Player.hp - hp, 2, 4);
    }
}
