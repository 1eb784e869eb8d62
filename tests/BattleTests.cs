/*
 * Plays battles in the loaded scene and checks what follows. Tests often clear the field with
 * EmptyField, place enemies with SpawnEnemy (x, hp, attack, defence, as used here), and advance
 * the clock with EngineHost.Run for seconds or EngineHost.Step for frames. The damage rules are
 * also called directly. Floors change through Game.addFloor and an event wait, which
 * Game.skipEventCoroutine or a long press on eventCancelBtn ends.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The start, auto battle, defeat and floors, through the real scene.
public class BattleTests : SceneTest
{
    [Fact]
    public void NewGameBeginsOnFloorOneWithGiftsAndTheHeroWalks()
    {
        Assert.Equal(1, Game.currentFloorNum);
        Assert.Equal(new[] { 90001, 90102, 90203 }, Items.itemAttrList.Select(x => x.itemId));
        int enemies = Entities.getCurrentEnemyCtrlList().Count;
        Assert.InRange(enemies, 2, 10);
        float x = Player.playerCtrl.transform.position.x;
        EngineHost.Run(0.3f);
        Assert.True(Player.playerCtrl.transform.position.x > x);
    }

    [Fact]
    public void HitLandsTheDamageOfTheDefenceRule()
    {
        EmptyField();
        Time.timeScale = 1f;
        EnemyCtrl enemy = SpawnEnemy(-1.6f, 1000, 0, 10);
        Player.atkAttr.setBaseAtk(50);
        EngineHost.Run(1.5f);
        int dealt = 1000 - enemy.enemyHp;
        Assert.True(dealt > 0);
        Assert.Equal(dealt, Game.totalDmgGiven);
        // 50 - 10 * 0.5 = 45 a hit, within the margin of 5%.
        int hits = (int)System.Math.Round(dealt / 45.0);
        // With 4 hits, dealt / 45 rounds to 4 and the range is 172 to 188; a total further off
        // that grid fails.
        Assert.InRange(dealt, hits * 43, hits * 47);
    }

    [Fact]
    public void DamageRulesAtTheirEdges()
    {
        // Attack 5 against defence 100 would give 5 - 50 = -45, yet 1 lands; with 0 on both sides
        // nothing does.
        Assert.Equal(1, GameManager.calcDmgNew(5, 100, 1f, 0.5f));
        Assert.Equal(0, GameManager.calcDmgNew(0, 0, 1f, 0.5f));
        ResistAttr res = new ResistAttr();
        res.setElmRes(0.5f, -0.5f, 0, 0, 0, 0);
        AtkAttr fire = new AtkAttr();
        fire.setElmAtk(10, 0, 0, 0, 0, 0);
        AtkAttr wind = new AtkAttr();
        wind.setElmAtk(0, 10, 0, 0, 0, 0);
        // Resistance 0.5 halves 10 fire to 5; resistance -0.5 adds half, so 10 wind gives 15.
        Assert.Equal(5, res.calcElmDmg(fire));
        Assert.Equal(15, res.calcElmDmg(wind));
    }

    [Fact]
    public void ElementalChickResistsItsOwnElement()
    {
        EmptyField();
        EnemyCtrl chick = Entities.spawnEnemyActor(5002, Vector3.zero);
        Assert.Equal(ElmType.FR, chick.enemyElmType);
        int hp = chick.enemyHp = 1000;
        AtkAttr fire = new AtkAttr();
        fire.setElmAtk(40, 0, 0, 0, 0, 0);
        chick.takeDamage(fire, true, 0);
        // Enemy 5002 is of fire, so 40 fire lands about half: 20, allowed 19 to 21.
        Assert.InRange(hp - chick.enemyHp, 19, 21);
    }

    [Fact]
    public void EnemiesStrikeBackFromRangeAndInMelee()
    {
        EmptyField();
        Time.timeScale = 1f;
        Player.isStoped = true;
        EnemyCtrl archer = SpawnEnemy(-1.4f, 100000, 10, 0);
        int hp = Player.hp;
        EngineHost.Run(2.5f);
        Assert.True(Player.hp < hp);
        // The archer keeps its x while the hero's hp falls, so it hits without closing in.
        Assert.Equal(-1.4f, archer.transform.position.x);
        Entities.destroyActor(archer.gameObject);
        EngineHost.Run(1f);
        hp = Player.hp;
        SpawnEnemy(-1.9f, 100000, 10, 0);
        EngineHost.Run(2.5f);
        Assert.True(Player.hp < hp);
    }

    [Fact]
    public void DefeatPaysExpAndCoinsOnContactAndTheHeroCanLevel()
    {
        EmptyField();
        Time.timeScale = 1f;
        SpawnEnemy(-1.5f, 1, 0, 0).enemyExp = 10;
        EngineHost.Run(2f);
        // Ten exp from the 1-hp enemy reach level 2 with 0 exp left over, and the kill pays 5
        // coins.
        Assert.Equal(2, Player.lv);
        Assert.Equal(0, Player.exp);
        Assert.Equal(5, Game.moneyNum);
    }

    [Fact]
    public void BossDropsItsItemAndCrystals()
    {
        EmptyField();
        Time.timeScale = 1f;
        EnemyCtrl boss = EnemyManager.Instance.spawnBoss(3, -1.4f, 1, 0, 0);
        Assert.Equal(3, boss.dropItemId);
        EngineHost.Run(3f);
        Assert.Equal(1, Game.stoneNum);
        Assert.Equal(1, Items.getItemNum(3));
    }

    [Fact]
    public void EnemyDropsAnEquipmentBoxAndAFullInventoryRefusesIt()
    {
        EmptyField();
        Entities.spawnBoxActor(Player.playerCtrl.transform.localPosition, 1011);
        EngineHost.Step();
        Assert.Contains(Items.itemAttrList, x => x.itemId == 1011 && x.isEquipable);
        // Setting the capacity to the present count fills the inventory, so the box of 1012 is
        // refused.
        SceneData.Set(Items, "itemCapacity", Items.itemAttrList.Count);
        Entities.spawnBoxActor(Player.playerCtrl.transform.localPosition, 1012);
        EngineHost.Step();
        Assert.DoesNotContain(Items.itemAttrList, x => x.itemId == 1012);
    }

    [Fact]
    public void FloorEndLeadsToTheNextFloorAndALongPressSkipsTheEvent()
    {
        EmptyField();
        Time.timeScale = 1f;
        Player.playerCtrl.setPos(2.79f);
        // At x 2.79 the hero reaches the floor's end; 0.1 s later its event holds the game while
        // the floor is still 1.
        EngineHost.Run(0.1f);
        Assert.True(Game.eventWaitFlg);
        Assert.Equal(1, Game.currentFloorNum);
        GameObject cancel = Game.transform.Find("eventCancelBtn").gameObject;
        // Held for 10 frames and then released, the press does not skip the event.
        EngineHost.PointerDown(cancel);
        EngineHost.Step(10);
        EngineHost.PointerUp(cancel);
        EngineHost.Step(5);
        Assert.True(Game.eventWaitFlg);
        Assert.Equal(1, Game.currentFloorNum);
        // Held for 36 frames, the press skips the event: the button hides, and floor 2 is entered,
        // becomes the best floor and gets 2 to 10 enemies.
        EngineHost.PointerDown(cancel);
        EngineHost.Step(36);
        Assert.False(Game.eventWaitFlg);
        Assert.False(cancel.activeSelf);
        Assert.Equal(2, Game.currentFloorNum);
        Assert.Equal(2, Game.bestFloorNum);
        Assert.InRange(Entities.getCurrentEnemyCtrlList().Count, 2, 10);
    }

    [Fact]
    public void HeroWaitsAtTheNewFloorsStartUntilTheEventEnds()
    {
        Game.addFloor();
        // The new floor's event outlasts 0.9 s with the hero kept at playerStartPos, and ends
        // before 1.2 s, after which he walks on.
        EngineHost.Run(0.9f);
        Assert.True(Game.eventWaitFlg);
        Assert.Equal(2, Game.currentFloorNum);
        Assert.Equal(Entities.playerStartPos.x, Player.playerCtrl.transform.position.x);
        EngineHost.Run(0.3f);
        Assert.False(Game.eventWaitFlg);
        Assert.True(Player.playerCtrl.transform.position.x > Entities.playerStartPos.x);
    }

    [Fact]
    public void FloorChangeIgnoresASecondEndAndASkipWithNoEvent()
    {
        // A skip with no event running changes nothing.
        Game.skipEventCoroutine();
        Assert.Equal(1, Game.currentFloorNum);
        Game.addFloor();
        // A second end while the first is under way does not add another floor.
        Game.addFloor();
        EngineHost.Run(1.2f);
        Assert.Equal(2, Game.currentFloorNum);
        Assert.False(Game.eventWaitFlg);
    }

    [Fact]
    public void TenthFloorBringsABossWithItsHpPanel()
    {
        Game.currentFloorNum = 9;
        Game.addFloor();
        Game.skipEventCoroutine();
        EnemyCtrl boss = Entities.getCurrentEnemyCtrlList().Single(x => x.isBoss);
        BossHpPanelCtrl panel = UIManager.Instance.bossHpPanel;
        Assert.True(panel.gameObject.activeSelf);
        Assert.Equal(boss.enemyName, panel.bossNameText.text);
        Assert.Equal(80, boss.enemyHp);
        boss.takeDamage(30, true, 0);
        // The slider follows the boss's hp: 80 - 30 = 50, within 2.
        Assert.InRange(panel.bossHpSlider.value, 48, 52);
    }

    [Fact]
    public void SpecialEnemyComesAfter550DefeatsWhileEggsAreFew()
    {
        Player.defeatedEnemyNum = 551;
        Game.addFloor();
        Game.skipEventCoroutine();
        // More than 550 defeats make the next floor bring enemy 90001, which drops 90203 and has
        // 16 hp; the count then returns to 0.
        EnemyCtrl gold = Entities.getCurrentEnemyCtrlList().Single(x => x.enemyId == 90001);
        Assert.Equal(90203, gold.dropItemId);
        Assert.Equal(8 * 2, gold.enemyHp);
        Assert.Equal(0, Player.defeatedEnemyNum);
    }

    [Fact]
    public void DeadHeroRestartsFromTheFirstFloorOfHisTen()
    {
        Game.currentFloorNum = 15;
        EmptyField();
        Time.timeScale = 1f;
        Player.hp = 1;
        SpawnEnemy(-1.9f, 100000, 500, 0);
        EngineHost.Run(0.6f);
        Assert.True(Player.isDead);
        Assert.True(Game.eventWaitFlg);
        Game.skipEventCoroutine();
        // Death on floor 15 restarts the hero at 11, the first of floors 11 to 20, with full hp.
        Assert.Equal(11, Game.currentFloorNum);
        Assert.False(Player.isDead);
        Assert.Equal(Player.maxHp, Player.hp);
        Assert.NotNull(Player.playerCtrl);
    }
}
