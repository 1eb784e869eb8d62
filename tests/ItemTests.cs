using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Jobs 5 to 7: the item list, the item menu and the slot buttons, a tap being the handler it calls.
public class ItemTests : SceneTest
{
    private static ItemMenuCtrl Menu(ItemAttr ia)
    {
        EngineHost.Step();
        Entities.createItemMenu(ia);
        return Shown<ItemMenuCtrl>();
    }

    private static int ListedButtons()
    {
        EngineHost.Step();
        return Children(Entities.itemListContent).Count;
    }

    [Fact]
    public void ItemListShowsItsCountAndTheSortTabsFilterIt()
    {
        Items.addEqpItemAttr(1011);
        Items.addEqpItemAttr(1101);
        Items.addItemAttr(1, 3);
        EngineHost.Step();
        Assert.Equal("6/255", UIManager.Instance.itemTotalNumText.text);
        Assert.Equal(6, ListedButtons());
        EngineHost.Click(Part<Button>(UIManager.Instance, "menuTabs/tab1").gameObject);
        Assert.True(UIManager.Instance.menuPanels[1].activeSelf);
        EngineHost.Click(UIManager.Instance.sortToggles[1].gameObject);
        Assert.Equal(SortType.WEAPON, Game.getCurrentSortType());
        Assert.Equal(1, ListedButtons());
        Items.addItemAttr(102);
        Assert.Equal(1, ListedButtons());
        EngineHost.Click(UIManager.Instance.sortToggles[4].gameObject);
        Assert.False(UIManager.Instance.sortToggles[1].isOn);
        Assert.Equal(5, ListedButtons());
        EngineHost.Click(UIManager.Instance.sortToggles[0].gameObject);
        Assert.Equal(new[] { 1, 102, 1011, 1101, 90001, 90102, 90203 }, Items.itemAttrList.Select(x => x.itemId));
    }

    [Fact]
    public void ItemMenuEquipsAndUnequipsAWeapon()
    {
        ItemAttr sword = Items.addEqpItemAttr(1011);
        Menu(sword).equipBtnPressed();
        Assert.Equal((int)EquipType.WEAPON, sword.equipFlg);
        Assert.Equal(sword.getName(), Part<Text>(Player.eqpBtns[0], "nameText").text);
        ItemMenuCtrl menu = Menu(sword);
        Assert.Equal("Remove", Part<Text>(menu, "eqpBtn/eqpBtnText").text);
        menu.equipBtnPressed();
        Assert.Equal(-1, sword.equipFlg);
        Assert.Equal(string.Empty, Part<Text>(Player.eqpBtns[0], "nameText").text);
    }

    [Fact]
    public void AccessoryAsksForItsSlot()
    {
        ItemAttr ring = Items.addEqpItemAttr(1201);
        UIManager.Instance.showMenuPanel(1);
        Menu(ring).equipBtnPressed();
        Assert.True(UIManager.Instance.menuPanels[0].activeSelf);
        Assert.True(Said("flexMsg1"));
        Shown<AccSelectCtrl>().AccBtnPressed(2);
        Assert.Equal((int)EquipType.ACC2, ring.equipFlg);
        Assert.Equal(ring.getName(), Part<Text>(Player.eqpBtns[3], "nameText").text);
    }

    [Fact]
    public void EachItemEffectUsedFromTheMenuHealsFeedsOrHits()
    {
        EmptyField();
        Time.timeScale = 1f;
        Player.isStoped = true;
        Player.hp = 50;
        Player.food = 50f;
        Menu(Items.addItemAttr(1)).useBtnPressed();
        Assert.Equal(70, Player.hp);
        Menu(Items.addItemAttr(101)).useBtnPressed();
        Assert.InRange(Player.food, 59.8f, 60f);
        EnemyCtrl near = SpawnEnemy(-1.5f, 100000, 0, 0);
        EnemyCtrl far = SpawnEnemy(1.5f, 100000, 0, 0);
        Menu(Items.addItemAttr(201)).useBtnPressed();
        Assert.InRange(100000 - far.enemyHp, 114, 126);
        foreach (int staff in new[] { 301, 401, 501, 1001, 601 })
        {
            int hp = near.enemyHp;
            ItemAttr item = Items.addItemAttr(staff);
            Menu(item).useBtnPressed();
            EngineHost.Run(0.5f);
            Assert.True(near.enemyHp < hp - 30, item.itemName);
            Assert.Equal(0, Items.getItemNum(staff));
        }
    }

    [Fact]
    public void ShortcutIsSetUsedAndCleared()
    {
        ItemAttr herb = Items.addItemAttr(1, 3);
        Menu(herb).shortcutBtnPressed();
        Shown<SCSelectCtrl>().ScBtnPressed(2);
        Assert.Equal(2, herb.shortcutFlg);
        SCBtnCtrl slot = UIManager.Instance.scBtns[1];
        Assert.Equal("<size=10>x</size>3", Part<Text>(slot, "nameText").text);
        Player.hp = 50;
        slot.buttonPressed();
        Assert.Equal(70, Player.hp);
        Assert.Equal("<size=10>x</size>2", Part<Text>(slot, "nameText").text);
        ItemMenuCtrl menu = Menu(herb);
        Assert.Equal(DatabaseManager.Instance.getMultiLang("menuBtn5"), Part<Text>(menu, "scBtn/scBtnText").text);
        menu.shortcutBtnPressed();
        Assert.Equal(-1, herb.shortcutFlg);
        Assert.Equal(string.Empty, Part<Text>(slot, "nameText").text);
    }

    [Fact]
    public void FavouriteBlocksSellingAndUntickingAsksFirst()
    {
        ItemAttr sword = Items.addEqpItemAttr(1011);
        ItemMenuCtrl menu = Menu(sword);
        menu.favBtnPressed(true);
        Assert.True(sword.isFavorite);
        Assert.False(Part<Button>(menu, "sellBtn").interactable);
        menu.favBtnPressed(false);
        Assert.True(sword.isFavorite);
        Assert.True(Part<Toggle>(menu, "favTgl").isOn);
        FavDisableDialogCtrl ask = Shown<FavDisableDialogCtrl>();
        ask.cancelBtnPressed();
        Assert.True(sword.isFavorite);
        menu.favBtnPressed(false);
        Shown<FavDisableDialogCtrl>().okBtnPressed();
        EngineHost.Step();
        Assert.False(sword.isFavorite);
        Assert.True(Part<Button>(Shown<ItemMenuCtrl>(), "sellBtn").interactable);
    }

    [Fact]
    public void SellingAChosenAmountThenTheWholeStack()
    {
        ItemAttr herbs = Items.addItemAttr(1, 5);
        Menu(herbs).sellBtnPressed();
        SellItemDialogCtrl sell = Shown<SellItemDialogCtrl>();
        sell.numChangeBtnPressed();
        NumSelectDialogCtrl picker = Shown<NumSelectDialogCtrl>();
        picker.numBtnPressed(10);
        Assert.True(EngineHost.Errors.Count == 0 && Said("flexMsg16"));
        picker.clearBtnPressed();
        picker.numBtnPressed(3);
        picker.okBtnPressed();
        sell.okBtnPressed();
        Assert.Equal(60, Game.moneyNum);
        Assert.Equal(2, Items.getItemNum(1));
        Menu(herbs).sellBtnPressed();
        EngineHost.Step();
        Shown<SellItemDialogCtrl>().okBtnPressed();
        Assert.Equal(100, Game.moneyNum);
        Assert.DoesNotContain(herbs, Items.itemAttrList);
    }

    [Fact]
    public void DetailViewShowsTheBaseItem()
    {
        ItemAttr sword = Items.addEqpItemAttr(1011);
        CraftManager.Instance.setBaseItem(sword);
        CraftManager.Instance.selectedBaseBtn.buttonPressed();
        ItemDetailCtrl detail = Shown<ItemDetailCtrl>();
        Assert.StartsWith(sword.getName(), Part<Text>(detail, "infoText").text);
        detail.closeItemMenu();
        EngineHost.Step();
        Assert.Null(Shown<ItemDetailCtrl>());
    }

    [Fact]
    public void EquipmentSlotOpensTheQuickSelectListWhichEquips()
    {
        ItemAttr first = Items.addEqpItemAttr(1011);
        ItemAttr second = Items.addEqpItemAttr(1012);
        Player.equipItem(first);
        Player.eqpBtns[0].buttonPressed();
        quickSelectPanelCtrl quick = Shown<quickSelectPanelCtrl>();
        Assert.Single(Children(quick.listPanel));
        Children(quick.listPanel)[0].GetComponent<quickSelectBtnCtrl>().buttonPressed();
        Assert.Equal(-1, first.equipFlg);
        Assert.Equal(0, second.equipFlg);
        EngineHost.Step();
        Assert.Null(Shown<quickSelectPanelCtrl>());
        Player.eqpBtns[4].buttonPressed();
        Assert.Empty(Children(Shown<quickSelectPanelCtrl>().listPanel));
    }

    [Fact]
    public void EmptyShortcutSlotPicksAnItemAndThenUsesIt()
    {
        ItemAttr food = Items.addItemAttr(101, 2);
        SCBtnCtrl slot = UIManager.Instance.scBtns[0];
        slot.buttonPressed();
        quickSelectPanelCtrl quick = Shown<quickSelectPanelCtrl>();
        Assert.Equal(4, Children(quick.listPanel).Count);
        Children(quick.listPanel)[3].GetComponent<quickSelectBtnCtrl>().buttonPressed();
        Assert.Equal(1, food.shortcutFlg);
        Player.food = 10f;
        slot.buttonPressed();
        Assert.Equal(20f, Player.food);
        Assert.Equal(1, food.itemNum);
    }
}
