/*
 * Drives the inventory UI the way a player would: items are added through Items, then the test
 * taps controls by path, reads their Text parts and finds open dialogs with Shown. Many changes
 * land only after EngineHost.Step runs a frame, so a step follows each tap whose result is a
 * rebuilt list or a closed panel. The inventory already holds items 90001, 90102 and 90203, which
 * is why counts are higher than the items a test adds.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The item list, the item menu and the slot buttons, each step a tap on its control.
public class ItemTests : SceneTest
{
    /// <summary>
    /// Runs a frame first so the item list rebuilds after the last change, then counts its child
    /// buttons.
    /// </summary>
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
        // The counter counts entries, not units: 1011, 1101, the stack of three herbs and the
        // three starting items make 6.
        Assert.Equal("6/255", UIManager.Instance.itemTotalNumText.text);
        Assert.Equal(6, ListedButtons());
        Tap(UIManager.Instance, "menuTabs/tab1");
        Assert.True(UIManager.Instance.menuPanels[1].activeSelf);
        EngineHost.Click(UIManager.Instance.sortToggles[1].gameObject);
        Assert.Equal(SortType.WEAPON, Game.getCurrentSortType());
        Assert.Equal(1, ListedButtons());
        // Item 102 does not pass the weapon filter, so the filtered count stays at one.
        Items.addItemAttr(102);
        Assert.Equal(1, ListedButtons());
        EngineHost.Click(UIManager.Instance.sortToggles[4].gameObject);
        // The sort toggles are exclusive: choosing toggle 4 switches toggle 1 off.
        Assert.False(UIManager.Instance.sortToggles[1].isOn);
        Assert.Equal(5, ListedButtons());
        EngineHost.Click(UIManager.Instance.sortToggles[0].gameObject);
        // The stored list ends in ascending id order, so the added items, whose ids are smaller,
        // come before the starting ones.
        Assert.Equal(new[] { 1, 102, 1011, 1101, 90001, 90102, 90203 }, Items.itemAttrList.Select(x => x.itemId));
    }

    [Fact]
    public void ItemMenuEquipsAndUnequipsAWeapon()
    {
        ItemAttr sword = Items.addEqpItemAttr(1011);
        // The same eqpBtn both equips and removes. After equipping, a reopened menu labels it
        // Remove and weapon slot button 0 shows the name.
        Tap(OpenItemMenu(sword), "eqpBtn");
        Assert.Equal((int)EquipType.WEAPON, sword.equipFlg);
        Assert.Equal(sword.getName(), Part<Text>(Player.eqpBtns[0], "nameText").text);
        ItemMenuCtrl menu = OpenItemMenu(sword);
        Assert.Equal("Remove", Part<Text>(menu, "eqpBtn/eqpBtnText").text);
        Tap(menu, "eqpBtn");
        Assert.Equal(-1, sword.equipFlg);
        Assert.Equal(string.Empty, Part<Text>(Player.eqpBtns[0], "nameText").text);
    }

    [Fact]
    public void AccessoryAsksForItsSlotAndClosingThePickerCancels()
    {
        ItemAttr ring = Items.addEqpItemAttr(1201);
        // An accessory does not equip at once: the button opens AccSelectCtrl and shows flexMsg1
        // while menu panel 0 stays open.
        Tap(OpenItemMenu(ring), "eqpBtn");
        Assert.True(UIManager.Instance.menuPanels[0].activeSelf);
        Assert.True(Said("flexMsg1"));
        Tap(Shown<AccSelectCtrl>(), "accBtn2");
        // accBtn2 gives EquipType.ACC2, and that shows on eqpBtns[3].
        Assert.Equal((int)EquipType.ACC2, ring.equipFlg);
        Assert.Equal(ring.getName(), Part<Text>(Player.eqpBtns[3], "nameText").text);
        Tap(OpenItemMenu(Items.addEqpItemAttr(1202)), "eqpBtn");
        // Closing the picker without a choice shows flexMsg9 and leaves ring 1202 unequipped at
        // -1.
        Tap(Shown<AccSelectCtrl>(), "closeBtn");
        EngineHost.Step();
        Assert.Null(Shown<AccSelectCtrl>());
        Assert.True(Said("flexMsg9"));
        Assert.Equal(-1, Items.itemAttrList.Single(x => x.itemId == 1202).equipFlg);
    }

    [Fact]
    public void EachItemEffectUsedFromTheMenuHealsFeedsOrHits()
    {
        // An empty field and timeScale 1 let EngineHost.Run advance real effects, and isStoped
        // keeps the hero from walking while items are used.
        EmptyField();
        Time.timeScale = 1f;
        Player.isStoped = true;
        Player.hp = 50;
        Player.food = 50f;
        Tap(OpenItemMenu(Items.addItemAttr(1)), "useBtn");
        Assert.Equal(70, Player.hp);
        Tap(OpenItemMenu(Items.addItemAttr(101)), "useBtn");
        // Item 101 adds about 10 food, with up to 0.2 lost, so food lands between 59.8 and 60.
        Assert.InRange(Player.food, 59.8f, 60f);
        // Enemies at -1.5 and +1.5 with 100000 hp survive every hit, so the damage each takes can
        // be read as its hp drop.
        EnemyCtrl near = SpawnEnemy(-1.5f, 100000, 0, 0);
        EnemyCtrl far = SpawnEnemy(1.5f, 100000, 0, 0);
        Tap(OpenItemMenu(Items.addItemAttr(201)), "useBtn");
        // Item 201 hits the enemy at +1.5 for about 120, within 6 either way.
        Assert.InRange(100000 - far.enemyHp, 114, 126);
        foreach (int staff in new[] { 301, 401, 501, 1001, 601 })
        {
            int hp = near.enemyHp;
            ItemAttr item = Items.addItemAttr(staff);
            Tap(OpenItemMenu(item), "useBtn");
            // Half a second passes before hp is read. Each item must cost the enemy at -1.5 more
            // than 30 hp and use up its only copy.
            EngineHost.Run(0.5f);
            Assert.True(near.enemyHp < hp - 30, item.itemName);
            Assert.Equal(0, Items.getItemNum(staff));
        }
    }

    [Fact]
    public void ShortcutIsSetUsedAndCleared()
    {
        ItemAttr herb = Items.addItemAttr(1, 3);
        Tap(OpenItemMenu(herb), "scBtn");
        Tap(Shown<SCSelectCtrl>(), "scBtn2");
        // scBtn2 stores shortcutFlg 2, which shows on scBtns[1]: flags count from 1, while button
        // indexes count from 0.
        Assert.Equal(2, herb.shortcutFlg);
        SCBtnCtrl slot = UIManager.Instance.scBtns[1];
        Assert.Equal("<size=10>x</size>3", Part<Text>(slot, "nameText").text);
        Player.hp = 50;
        // Tapping a filled slot uses one herb: hp goes from 50 to 70 and the count from 3 to 2.
        Tap(slot);
        Assert.Equal(70, Player.hp);
        Assert.Equal("<size=10>x</size>2", Part<Text>(slot, "nameText").text);
        ItemMenuCtrl menu = OpenItemMenu(herb);
        Assert.Equal(DatabaseManager.Instance.getMultiLang("menuBtn5"), Part<Text>(menu, "scBtn/scBtnText").text);
        // With a shortcut set, the button shows menuBtn5's text, and tapping it sets the flag back
        // to -1 and empties the slot.
        Tap(menu, "scBtn");
        Assert.Equal(-1, herb.shortcutFlg);
        Assert.Equal(string.Empty, Part<Text>(slot, "nameText").text);
    }

    [Fact]
    public void FavouriteBlocksSellingAndUntickingAsksFirst()
    {
        ItemAttr sword = Items.addEqpItemAttr(1011);
        ItemMenuCtrl menu = OpenItemMenu(sword);
        Tap(menu, "favTgl");
        Assert.True(sword.isFavorite);
        Assert.False(Part<Button>(menu, "sellBtn").interactable);
        // Unticking a favourite does not take effect at once: the toggle stays on and
        // FavDisableDialogCtrl asks first. Only its okBtn clears the flag.
        Tap(menu, "favTgl");
        Assert.True(sword.isFavorite);
        Assert.True(Part<Toggle>(menu, "favTgl").isOn);
        Tap(Shown<FavDisableDialogCtrl>(), "cancelBtn");
        EngineHost.Step();
        Assert.True(sword.isFavorite);
        Tap(menu, "favTgl");
        Tap(Shown<FavDisableDialogCtrl>(), "okBtn");
        EngineHost.Step();
        Assert.False(sword.isFavorite);
        Assert.True(Part<Button>(Shown<ItemMenuCtrl>(), "sellBtn").interactable);
    }

    [Fact]
    public void SellingAChosenAmountThenTheWholeStack()
    {
        ItemAttr herbs = Items.addItemAttr(1, 5);
        Tap(OpenItemMenu(herbs), "sellBtn");
        SellItemDialogCtrl sell = Shown<SellItemDialogCtrl>();
        Tap(sell, "numSelectBtn");
        NumSelectDialogCtrl picker = Shown<NumSelectDialogCtrl>();
        Tap(picker, "numBtn+10");
        // Asking for 10 of 5 herbs shows flexMsg16 and logs no error.
        Assert.True(EngineHost.Errors.Count == 0 && Said("flexMsg16"));
        Tap(picker, "clearBtn");
        Tap(picker, "numBtn+1");
        Tap(picker, "numBtn+1");
        Tap(picker, "numBtn+1");
        Tap(picker, "okBtn");
        Tap(sell, "okBtn");
        // Three herbs sell for 60, so 20 each, and 2 remain.
        Assert.Equal(60, Game.moneyNum);
        Assert.Equal(2, Items.getItemNum(1));
        Tap(OpenItemMenu(herbs), "sellBtn");
        EngineHost.Step();
        // Without a chosen number the dialog sells the whole stack: 2 more herbs bring in 40,
        // reaching 100, and the emptied entry leaves the list.
        Tap(Shown<SellItemDialogCtrl>(), "okBtn");
        Assert.Equal(100, Game.moneyNum);
        Assert.DoesNotContain(herbs, Items.itemAttrList);
    }

    [Fact]
    public void DetailViewShowsTheBaseItemUntilItIsCleared()
    {
        ItemAttr sword = Items.addEqpItemAttr(1011);
        CraftManager.Instance.setBaseItem(sword);
        Tap(UIManager.Instance, "menuTabs/tab3");
        SelectedBaseBtnCtrl selected = CraftManager.Instance.selectedBaseBtn;
        Tap(selected);
        ItemDetailCtrl detail = Shown<ItemDetailCtrl>();
        Assert.StartsWith(sword.getName(), Part<Text>(detail, "infoText").text);
        Tap(detail, "closeBtn");
        EngineHost.Step();
        Assert.Null(Shown<ItemDetailCtrl>());
        // Clearing the base item empties the button, and tapping it afterwards opens no detail
        // view.
        Tap(selected, "clearBtn");
        Assert.Equal(string.Empty, Part<Text>(selected, "nameText").text);
        Tap(selected);
        Assert.Null(Shown<ItemDetailCtrl>());
    }

    [Fact]
    public void EquipmentSlotOpensTheQuickSelectListWhichEquips()
    {
        ItemAttr first = Items.addEqpItemAttr(1011);
        ItemAttr second = Items.addEqpItemAttr(1012);
        Player.equipItem(first);
        Tap(Player.eqpBtns[0]);
        quickSelectPanelCtrl quick = Shown<quickSelectPanelCtrl>();
        // With the first sword equipped, the weapon slot's list offers only the second sword, and
        // picking it swaps the two.
        Assert.Single(Children(quick.listPanel));
        Tap(Children(quick.listPanel)[0]);
        Assert.Equal(-1, first.equipFlg);
        Assert.Equal(0, second.equipFlg);
        EngineHost.Step();
        Assert.Null(Shown<quickSelectPanelCtrl>());
        Tap(Player.eqpBtns[4]);
        quick = Shown<quickSelectPanelCtrl>();
        Assert.Empty(Children(quick.listPanel));
        Tap(quick, "closeBtn");
        EngineHost.Step();
        Assert.Null(Shown<quickSelectPanelCtrl>());
    }

    [Fact]
    public void EmptyShortcutSlotPicksAnItemAndThenUsesIt()
    {
        ItemAttr food = Items.addItemAttr(101, 2);
        SCBtnCtrl slot = UIManager.Instance.scBtns[0];
        Tap(slot);
        quickSelectPanelCtrl quick = Shown<quickSelectPanelCtrl>();
        // The empty slot lists four entries: the three starting items and the food. Tapping the
        // fourth sets the food's flag to 1.
        Assert.Equal(4, Children(quick.listPanel).Count);
        Tap(Children(quick.listPanel)[3]);
        Assert.Equal(1, food.shortcutFlg);
        Player.food = 10f;
        Tap(slot);
        // Once the slot is set, tapping it uses one food: food goes from 10 to 20 and the count
        // from 2 to 1.
        Assert.Equal(20f, Player.food);
        Assert.Equal(1, food.itemNum);
    }
}
