/*
 * Drives the store through taps on the loaded scene and checks money, crystals, item counts and
 * on-screen messages afterwards. Each test starts from the scene as the base constructor leaves
 * it, then sets money, crystals or best floor directly before tapping. OpenGood is the shared
 * entry: it opens the store tab, lets one frame build the list, and finds a good by its label.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The store panel, single and bulk buying, and what it says when something is short, by taps.
public class StoreTests : SceneTest
{
    private static StoreItemMenuCtrl OpenGood(string itemName)
    {
        Tap(UIManager.Instance, "menuTabs/tab2");
        // Without this frame the store list may not be rebuilt yet, so the search below would miss
        // new goods.
        EngineHost.Step();
        foreach (Transform btn in Entities.storeListContent)
            if (Part<Text>(btn, "nameText").text.Contains(">" + itemName))
            {
                Tap(btn);
                return Shown<StoreItemMenuCtrl>();
            }
        // A null here makes the caller's Tap throw, failing the test.
        return null;
    }

    [Fact]
    public void StoreListsTheGoodsOfItsRankAndABuyTakesTheMoney()
    {
        Tap(UIManager.Instance, "menuTabs/tab2");
        Assert.Equal(41, Children(Entities.storeListContent).Count);
        Game.bestFloorNum = 101;
        Tap(UIManager.Instance, "menuTabs/tab2");
        EngineHost.Step();
        // Raising the best floor to 101 and reopening the tab adds forty goods to the 41 shown
        // before.
        Assert.Equal(41 + 10 + 10 + 10 + 10, Children(Entities.storeListContent).Count);
        Game.moneyNum = 1000;
        Tap(OpenGood("Herb"), "purchaseBtn");
        // A Herb costs 40: 1000 - 40 = 960.
        Assert.Equal(960, Game.moneyNum);
        Assert.Equal(1, Items.getItemNum(1));
        Assert.True(Said("flexMsg5"));
        Tap(OpenGood("Long sword"), "purchaseBtn");
        Assert.Contains(Items.itemAttrList, x => x.itemId == 1002 && x.isEquipable);
        // The sword costs 200: 960 - 200 = 760.
        Assert.Equal(760, Game.moneyNum);
    }

    [Fact]
    public void CrystalGoodsTakeCrystalsAndSayWhenTheyAreShort()
    {
        Tap(OpenGood("Ring of power"), "purchaseBtn");
        Assert.True(Said("flexMsg7"));
        Assert.DoesNotContain(Items.itemAttrList, x => x.itemId == 1201);
        Game.stoneNum = 25;
        Game.moneyNum = 5000;
        Tap(OpenGood("Ring of power"), "purchaseBtn");
        Assert.Equal(5, Game.stoneNum);
        Assert.Equal(5000, Game.moneyNum);
        Assert.Contains(Items.itemAttrList, x => x.itemId == 1201);
        Game.bestFloorNum = 101;
        Game.stoneNum = 250;
        Tap(OpenGood("Star mineral"), "bulkBtn");
        NumSelectDialogCtrl picker = Shown<NumSelectDialogCtrl>();
        Tap(picker, "numBtn+10");
        // The picker stops at 2, the most that 250 crystals buy at 100 each, leaving 50.
        Assert.Equal("2", Part<Text>(picker, "digit4").text);
        Tap(picker, "okBtn");
        Assert.Equal(2, Items.getItemNum(711));
        Assert.Equal(50, Game.stoneNum);
        Assert.Equal(5000, Game.moneyNum);
    }

    [Fact]
    public void BulkBuyCountsWithTheNumberPickerWithinTheMoney()
    {
        Game.moneyNum = 250;
        Tap(OpenGood("Herb"), "bulkBtn");
        NumSelectDialogCtrl picker = Shown<NumSelectDialogCtrl>();
        Tap(picker, "numBtn+10");
        Assert.True(Said("flexMsg15"));
        // At 40 each, 250 buys at most 6 Herbs, so +10 stops at 6 and the limit message appears.
        Assert.Equal("6", Part<Text>(picker, "digit4").text);
        Tap(picker, "numBtn-1");
        Tap(picker, "okBtn");
        Assert.Equal(5, Items.getItemNum(1));
        // Five Herbs cost 200: 250 - 200 = 50.
        Assert.Equal(50, Game.moneyNum);
        Game.moneyNum = 10;
        Tap(OpenGood("Herb"), "purchaseBtn");
        Assert.True(Said("flexMsg6"));
        Assert.Equal(5, Items.getItemNum(1));
    }

    [Fact]
    public void EmptyPickerAndCancelBuyNothing()
    {
        Game.moneyNum = 250;
        Tap(OpenGood("Rice ball"), "bulkBtn");
        Tap(Shown<NumSelectDialogCtrl>(), "outOfDialogBtn");
        Assert.True(Said("flexMsg9"));
        Assert.Equal(0, Items.getItemNum(101));
        Tap(OpenGood("Herb"), "cancelBtn");
        EngineHost.Step();
        Assert.Null(Shown<StoreItemMenuCtrl>());
        Assert.Equal(0, Items.getItemNum(1));
        Assert.Equal(250, Game.moneyNum);
    }

    [Fact]
    public void FullInventoryRefusesTheBuyAndKeepsTheMoney()
    {
        Game.moneyNum = 1000;
        // Capacity equal to the current item count leaves no free slot.
        SceneData.Set(Items, "itemCapacity", Items.itemAttrList.Count);
        Tap(OpenGood("Dagger"), "purchaseBtn");
        Assert.True(Said("battleLog6"));
        Assert.Equal(1000, Game.moneyNum);
    }
}
