using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Job 8: the store panel, single and bulk buying, and what it says when something is short.
public class StoreTests : SceneTest
{
    private static StoreItemMenuCtrl OpenGood(string itemName)
    {
        EngineHost.Click(Part<Button>(UIManager.Instance, "menuTabs/tab2").gameObject);
        EngineHost.Step();
        foreach (Transform btn in Entities.storeListContent)
            if (Part<Text>(btn, "nameText").text.Contains(">" + itemName))
            {
                btn.GetComponent<StoreItemBtnCtrl>().buttonPressed();
                return Shown<StoreItemMenuCtrl>();
            }
        return null;
    }

    [Fact]
    public void StoreListsTheGoodsOfItsRankAndABuyTakesTheMoney()
    {
        EngineHost.Click(Part<Button>(UIManager.Instance, "menuTabs/tab2").gameObject);
        Assert.Equal(41, Children(Entities.storeListContent).Count);
        Game.bestFloorNum = 101;
        EngineHost.Click(Part<Button>(UIManager.Instance, "menuTabs/tab2").gameObject);
        EngineHost.Step();
        Assert.Equal(41 + 10 + 10 + 10 + 10, Children(Entities.storeListContent).Count);
        Game.moneyNum = 1000;
        OpenGood("Herb").purchaseBtnPressed();
        Assert.Equal(960, Game.moneyNum);
        Assert.Equal(1, Items.getItemNum(1));
        Assert.True(Said("flexMsg5"));
        OpenGood("Long sword").purchaseBtnPressed();
        Assert.Contains(Items.itemAttrList, x => x.itemId == 1002 && x.isEquipable);
        Assert.Equal(760, Game.moneyNum);
    }

    [Fact]
    public void CrystalGoodsTakeCrystalsAndSayWhenTheyAreShort()
    {
        OpenGood("Ring of power").purchaseBtnPressed();
        Assert.True(Said("flexMsg7"));
        Assert.DoesNotContain(Items.itemAttrList, x => x.itemId == 1201);
        Game.stoneNum = 25;
        Game.moneyNum = 5000;
        OpenGood("Ring of power").purchaseBtnPressed();
        Assert.Equal(5, Game.stoneNum);
        Assert.Equal(5000, Game.moneyNum);
        Assert.Contains(Items.itemAttrList, x => x.itemId == 1201);
    }

    [Fact]
    public void BulkBuyCountsWithTheNumberPickerWithinTheMoney()
    {
        Game.moneyNum = 250;
        OpenGood("Herb").bulkBtnPressed();
        NumSelectDialogCtrl picker = Shown<NumSelectDialogCtrl>();
        picker.numBtnPressed(10);
        Assert.True(Said("flexMsg15"));
        Assert.Equal("6", Part<Text>(picker, "digit4").text);
        picker.okBtnPressed();
        Assert.Equal(6, Items.getItemNum(1));
        Assert.Equal(10, Game.moneyNum);
        OpenGood("Herb").purchaseBtnPressed();
        Assert.True(Said("flexMsg6"));
        Assert.Equal(6, Items.getItemNum(1));
    }

    [Fact]
    public void EmptyPickerCancels()
    {
        Game.moneyNum = 250;
        OpenGood("Rice ball").bulkBtnPressed();
        Shown<NumSelectDialogCtrl>().outOfDialogPressed();
        Assert.True(Said("flexMsg9"));
        Assert.Equal(0, Items.getItemNum(101));
        Assert.Equal(250, Game.moneyNum);
    }

    [Fact]
    public void FullInventoryRefusesTheBuyAndKeepsTheMoney()
    {
        Game.moneyNum = 1000;
        SceneData.Set(Items, "itemCapacity", Items.itemAttrList.Count);
        OpenGood("Dagger").purchaseBtnPressed();
        Assert.True(Said("battleLog6"));
        Assert.Equal(1000, Game.moneyNum);
    }
}
