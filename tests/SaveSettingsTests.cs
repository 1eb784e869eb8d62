/*
 * Changes settings through the settings tab and game state through the managers, then uses Restart
 * to rebuild the engine and see what was kept. Restart asserts that no error has been logged
 * before EngineHost.Reset, then loads the game assembly again and runs a frame so the scene starts
 * from saved data.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Volume, language and help by taps, and the save and load of the whole game.
public class SaveSettingsTests : SceneTest
{
    private static void Restart()
    {
        Assert.Empty(EngineHost.Errors);
        EngineHost.Reset();
        EngineHost.Load(typeof(GameManager).Assembly);
        EngineHost.Step();
    }

    /// <summary>
    /// Opens tab 4, taps the named button there, then runs a frame so the panel it opens is shown.
    /// </summary>
    private static void OpenSetting(string button)
    {
        Tap(UIManager.Instance, "menuTabs/tab4");
        Tap(UIManager.Instance.menuPanels[4].transform, button);
        EngineHost.Step();
    }

    [Fact]
    public void VolumeSettingsPersistAndScaleTheNextSound()
    {
        OpenSetting("volumeBtn");
        VolumePanelCtrl panel = Shown<VolumePanelCtrl>();
        Slider sound = Part<Slider>(panel, "soundSlider");
        Slider bgm = Part<Slider>(panel, "bgmSlider");
        Assert.Equal(0.5f, sound.value);
        sound.value = 0.2f;
        // Moving the sound slider plays a sample on source 2 at 0.1, half the new level of 0.2.
        Assert.Equal(0.1f, AudioManager.Instance.soundSources[2].played.Last().volume, 4);
        bgm.value = 0.3f;
        Assert.Equal(0.3f, AudioManager.Instance.bgmSource.volume, 4);
        Tap(panel, "closeBtn");
        EngineHost.Step();
        Assert.Null(Shown<VolumePanelCtrl>());
        Restart();
        Assert.Equal(0.3f, AudioManager.Instance.bgmSource.volume, 4);
        AudioManager.Instance.playSound(3, 0, 0.8f);
        // After the reload the saved level scales each sound: 0.8 * 0.2 = 0.16.
        Assert.Equal(0.16f, AudioManager.Instance.soundSources[0].played.Last().volume, 4);
        OpenSetting("volumeBtn");
        Assert.Equal(0.2f, Part<Slider>(Shown<VolumePanelCtrl>(), "soundSlider").value);
    }

    [Fact]
    public void LanguageButtonSavesTheLanguageAndAsksForARestart()
    {
        OpenSetting("langBtn");
        Tap(Shown<LangPanelCtrl>(), "closeBtn");
        EngineHost.Step();
        Assert.Null(Shown<LangPanelCtrl>());
        OpenSetting("langBtn");
        // langBtn2 picks KO, asks for a restart and closes the panel. After the reload, item names
        // come in that language.
        Tap(Shown<LangPanelCtrl>(), "langBtn2");
        Assert.Equal(Language.KO, Game.getLang());
        Assert.Contains(AllShown<FlexMsgCtrl>(), m => m.msgText.text.Contains("Please restart the app."));
        EngineHost.Step();
        Assert.Null(Shown<LangPanelCtrl>());
        Restart();
        Assert.Equal(Language.KO, Game.getLang());
        Assert.Equal("약초", DatabaseManager.Instance.getItemAttrFromDB(1).itemName);
    }

    [Fact]
    public void HelpOpensFromTheSettingsAndCloses()
    {
        OpenSetting("helpBtn");
        HelpPanelCtrl help = Shown<HelpPanelCtrl>();
        Assert.NotNull(help);
        Tap(help, "closeBtn");
        EngineHost.Step();
        Assert.Null(Shown<HelpPanelCtrl>());
    }

    [Fact]
    public void WholeGameStateSurvivesAReload()
    {
        ItemAttr sword = Items.addEqpItemAttr(1011);
        sword.updatePlusValue(3);
        sword.calcTotalStatus();
        Player.equipItem(sword);
        Player.equipItem(Items.addEqpItemAttr(1102));
        Player.equipAcc(Items.addEqpItemAttr(1226), 2);
        ItemAttr herbs = Items.addItemAttr(1, 4);
        herbs.setFavFlg(true);
        Player.setShortCut(herbs, 3);
        Game.moneyNum = 1234;
        Game.stoneNum = 56;
        Game.currentFloorNum = 7;
        Game.bestFloorNum = 9;
        Player.lv = 3;
        Player.exp = 5;
        Player.calcStatus();
        Player.hp = 77;
        Player.defeatedEnemyNum = 42;
        int atk = Player.atkAttr.baseAtk;
        // autoSave writes everything set above, and Restart rebuilds the managers from what it
        // wrote.
        SaveDataManager.Instance.autoSave();
        Restart();
        Assert.Equal(1234, Game.moneyNum);
        Assert.Equal(56, Game.stoneNum);
        Assert.Equal(7, Game.currentFloorNum);
        Assert.Equal(9, Game.bestFloorNum);
        Assert.Equal(3, Player.lv);
        Assert.Equal(5, Player.exp);
        Assert.Equal(42, Player.defeatedEnemyNum);
        // The range allows one point above the saved 77.
        Assert.InRange(Player.hp, 77, 78);
        Assert.Equal(atk, Player.atkAttr.baseAtk);
        Assert.Equal(1, Player.extraMeleeHit);
        ItemAttr loaded = Items.itemAttrList.Single(x => x.itemId == 1011);
        Assert.Equal(3, loaded.plusValue);
        // The sword loads equipped with equipFlg 0, and its name is back on the weapon slot.
        Assert.Equal(0, loaded.equipFlg);
        Assert.Equal(loaded.getName(), Part<Text>(Player.eqpBtns[0], "nameText").text);
        // Accessory slot 2 comes back as equipFlg 3, and shortcut 3 shows on scBtns[2].
        Assert.Equal(3, Items.itemAttrList.Single(x => x.itemId == 1226).equipFlg);
        ItemAttr loadedHerbs = Items.itemAttrList.Single(x => x.itemId == 1);
        Assert.True(loadedHerbs.isFavorite);
        Assert.Equal(4, loadedHerbs.itemNum);
        Assert.Equal(3, loadedHerbs.shortcutFlg);
        Assert.Equal("<size=10>x</size>4", Part<Text>(UIManager.Instance.scBtns[2], "nameText").text);
        // The rebuilt list has one button per loaded entry.
        Assert.Equal(Items.itemAttrList.Count, Children(Entities.itemListContent).Count);
    }

    [Fact]
    public void ResearchedItemSurvivesTheReload()
    {
        ItemAttr herbs = Items.addItemAttr(1, 2);
        // setPlusValue with updateItemAttr raises the herb's effect to 40, and a clone of it goes
        // into researchItemList to be saved.
        herbs.setPlusValue(10);
        herbs.updateItemAttr();
        DatabaseManager.Instance.researchItemList.Add(herbs.Clone());
        SaveDataManager.Instance.autoSave();
        Restart();
        ItemAttr loaded = Items.itemAttrList.Single(x => x.itemId == 1);
        Assert.Equal(10, loaded.plusValue);
        Assert.Equal(40, loaded.itemEffectList[0].itemEffectNum);
        Items.removeItemAttr(loaded);
        // A herb added after removing the loaded one also gives 40. So the saved research entry
        // carries the raise, not only the saved stack.
        Assert.Equal(40, Items.addItemAttr(1).itemEffectList[0].itemEffectNum);
    }
}
