/*
 * Drives the craft menu by taps, as a player would, and checks items, crystals, materials and the
 * messages that Said finds. ChooseBase opens the craft tab and the base item panel, picks a sort
 * toggle and clicks list entries until the info text names the wanted item. PickMaterials opens
 * the material panel and enters counts in the number picker. Tests then tap okBtn and craftBtn,
 * and the one-argument Tap steps a frame after its tap so the scene has updated before the
 * asserts.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The craft menu's base item and material panels, forge, polish, rank up and research, by taps.
public class CraftTests : SceneTest
{
    private static void Tap(string craftButton)
    {
        Tap(UIManager.Instance.menuPanels[3].transform, craftButton);
        EngineHost.Step();
    }

    /// <summary>Chooses the base item in the base item panel, as the player taps it and OK.</summary>
    private static void ChooseBase(ItemAttr ia, int sortNum)
    {
        Tap(UIManager.Instance, "menuTabs/tab3");
        Tap("baseItemBtn");
        BaseItemPanelCtrl panel = Shown<BaseItemPanelCtrl>();
        // These tests use sort 0 for equipment and sort 1 for the potion herbs.
        Tap(panel, "sortToggles_" + sortNum);
        EngineHost.Step();
        // Entries are clicked in order until the info text begins with the item's name; if none
        // matches, the last entry clicked stays chosen.
        foreach (Transform btn in panel.listPanel)
        {
            EngineHost.Click(btn.gameObject);
            if (CraftInfoOf(panel).StartsWith(ia.getNameWithNoNum(panel.itemInfoText.fontSize))) break;
        }
        Tap(panel, "okBtn");
        EngineHost.Step();
    }

    private static string CraftInfoOf(BaseItemPanelCtrl panel) { return panel.itemInfoText.text; }

    /// <summary>Opens the material panel and taps the materials; a number goes into the picker that opens, digit by digit.</summary>
    private static MatItemPanelCtrl PickMaterials(params (int itemId, int num)[] picks)
    {
        Tap("matItemBtn");
        MatItemPanelCtrl panel = Shown<MatItemPanelCtrl>();
        foreach ((int itemId, int num) in picks)
        {
            // First throws when no material button holds an item of that id, so the test fails
            // there.
            GameObject btn = Entities.craftMatBtnList.First(b => b.GetComponent<MatItemBtnCtrl>().getItemAttr().itemId == itemId);
            EngineHost.Click(btn);
            NumSelectDialogCtrl picker = Shown<NumSelectDialogCtrl>();
            // When no picker opens, the tap alone selects the item and num goes unused.
            if (picker != null)
            {
                // Digits are tapped from the ten-thousands down: for 30, numBtn+10 is tapped three
                // times and numBtn+1 never. Only the lowest five digits of num are entered.
                for (int step = 10000; step >= 1; step /= 10)
                    for (int i = 0; i < num / step % 10; i++) Tap(picker, "numBtn+" + step);
                Tap(picker, "okBtn");
                EngineHost.Step();
            }
        }
        return panel;
    }

    [Fact]
    public void ForgingAWeaponWithIngotsRaisesItsPlusAndAttackForCrystals()
    {
        ItemAttr sword = Items.addEqpItemAttr(1011);
        Items.addItemAttr(701, 5);
        Game.stoneNum = 10;
        ChooseBase(sword, 0);
        Assert.Same(sword, CraftManager.Instance.getBaseItem());
        Tap(PickMaterials((701, 3)), "okBtn");
        Assert.Single(Children(Entities.selectedMatPanel));
        Tap("craftBtn");
        // Three ingots raise the plus by 3 and cost a crystal each: 10 - 3 = 7 crystals and 5 - 3
        // = 2 ingots.
        Assert.Equal(3, sword.plusValue);
        Assert.Equal(46 + 4, sword.totalAtk);
        Assert.Equal(7, Game.stoneNum);
        Assert.Equal(2, Items.getItemNum(701));
        Assert.True(Said("flexMsg11"));
        Tap(PickMaterials((701, 1)), "okBtn");
        Transform selected = Children(Entities.selectedMatPanel)[0];
        Tap(selected, "clearBtn");
        Assert.Equal(string.Empty, Part<Text>(selected, "plusValueText").text);
        Assert.False(Part<Transform>(selected, "iconImage").gameObject.activeSelf);
    }

    [Fact]
    public void ClearedSlotsLeaveTheCraftSoCraftSpendsNothing()
    {
        ItemAttr dagger = Items.addEqpItemAttr(1011);
        ItemAttr ingots = Items.addItemAttr(701, 10);
        Game.stoneNum = 70;
        ChooseBase(dagger, 0);
        Tap(PickMaterials((701, 2)), "okBtn");
        Tap(Children(Entities.selectedMatPanel)[0], "clearBtn");
        // With the only slot cleared, the craft is refused with flexMsg17 and the ingots' selected
        // count returns to 0.
        Tap("craftBtn");
        Assert.True(Said("flexMsg17"));
        Assert.Equal(0, ingots.getSelectedNum());
        Tap(PickMaterials((701, 2)), "okBtn");
        // Clearing the base leaves no base item, so the craft that follows spends nothing: plus,
        // ingots and crystals keep their values.
        Tap(CraftManager.Instance.selectedBaseBtn, "clearBtn");
        Assert.Null(CraftManager.Instance.getBaseItem());
        Tap("craftBtn");
        Assert.Equal(0, dagger.plusValue);
        Assert.Equal(10, Items.getItemNum(701));
        Assert.Equal(70, Game.stoneNum);
        Tap("matItemBtn");
        Assert.True(Said("itemInfo6"));
    }

    [Fact]
    public void ForgeBeyondTheLimitIsRefusedWithItsMessage()
    {
        ItemAttr sword = Items.addEqpItemAttr(1011);
        sword.updatePlusValue(14);
        ItemAttr ingots = Items.addItemAttr(701, 5);
        Game.stoneNum = 10;
        ChooseBase(sword, 0);
        MatItemPanelCtrl panel = PickMaterials((701, 3));
        Assert.True(Said("flexMsg17"));
        Assert.Equal(1, ingots.getSelectedNum());
        Tap(panel, "okBtn");
        Tap("craftBtn");
        Assert.Equal(15, sword.plusValue);
        Assert.True(Said("flexMsg13"));
        // Forcing 2 ingots past the panel and calling craft directly is refused with flexMsg18.
        // Only the first forge's ingot and crystal are spent: 5 - 1 = 4 ingots and 10 - 1 = 9
        // crystals.
        ingots.setSelectedNum(2);
        CraftManager.Instance.setMatItems(new List<ItemAttr> { ingots });
        CraftManager.Instance.craft();
        Assert.True(Said("flexMsg18"));
        Assert.Equal(15, sword.plusValue);
        Assert.Equal(4, Items.getItemNum(701));
        Assert.Equal(9, Game.stoneNum);
    }

    [Fact]
    public void StarMineralRanksAWeaponUpAndOpensAHigherForgeLimit()
    {
        ItemAttr sword = Items.addEqpItemAttr(1011);
        sword.updatePlusValue(15);
        Items.addItemAttr(711);
        Items.addItemAttr(713);
        ChooseBase(sword, 0);
        MatItemPanelCtrl panel = PickMaterials((713, 1));
        // Only one material button is shown, though both 711 and 713 are owned; 713 is the one
        // picked.
        Assert.Single(Entities.craftMatBtnList);
        Tap(panel, "okBtn");
        Tap("craftBtn");
        Assert.Equal(3, sword.itemRank);
        Assert.Equal(25, sword.forgeLimit);
        Assert.Equal(0, Items.getItemNum(713));
        Assert.True(Said("flexMsg12"));
    }

    [Fact]
    public void PolishingAnAccessoryRaisesItsProperty()
    {
        ItemAttr ring = Items.addEqpItemAttr(1201);
        Player.equipAcc(ring, 1);
        Items.addItemAttr(702, 4);
        Game.stoneNum = 4;
        ChooseBase(ring, 0);
        Tap(PickMaterials((702, 4)), "okBtn");
        Tap("craftBtn");
        // Four polishes give plus 9 and an ATK_PLUS of 9, so the equipped ring lifts the hero's
        // base attack to 10 + 9, and all four crystals are spent.
        Assert.Equal(9, ring.plusValue);
        Assert.Equal(9, ring.uniquePropList.Single(x => x.propType == PropType.ATK_PLUS).propEffect);
        Assert.Equal(10 + 9, Player.atkAttr.baseAtk);
        Assert.Equal(0, Game.stoneNum);
    }

    [Fact]
    public void ResearchRaisesAPotionAndEvolvesItAndNewCopiesCarryIt()
    {
        ItemAttr herbs = Items.addItemAttr(1, 2);
        Items.addItemAttr(801, 45);
        Game.stoneNum = 100;
        ChooseBase(herbs, 1);
        Tap(PickMaterials((801, 10)), "okBtn");
        Tap("craftBtn");
        Assert.Equal(10, herbs.plusValue);
        // Ten researches on item 1 raise its effect by 2 each: 20 + 2 × 10 = 40.
        Assert.Equal(20 + 2 * 10, herbs.itemEffectList[0].itemEffectNum);
        ItemManager.Instance.removeItemAttr(herbs);
        ItemAttr bought = Items.addItemAttr(1);
        Assert.Equal(10, bought.plusValue);
        Assert.Equal(40, bought.itemEffectList[0].itemEffectNum);
        ChooseBase(bought, 1);
        Tap(PickMaterials((801, 30)), "okBtn");
        Tap("craftBtn");
        // Thirty more researches evolve the item into item 2, with plus 0 and item 2's research
        // limit, which differs from item 1's.
        Assert.Equal(2, bought.itemId);
        Assert.Equal(0, bought.plusValue);
        Assert.Equal(DatabaseManager.Instance.getItemAttrFromDB(2).researchLimit, bought.researchLimit);
        Assert.NotEqual(herbs.researchLimit, bought.researchLimit);
        Assert.True(Said("flexMsg12"));
        Assert.Equal(2, DatabaseManager.Instance.researchItemList.Single().itemId);
        Assert.Equal(5, Items.getItemNum(801));
    }

    [Fact]
    public void EquipmentMaterialHandsOnItsPlusAndItsUniquePropertiesAndPanelsClose()
    {
        ItemAttr sword = Items.addEqpItemAttr(1011);
        sword.addUniqueProp(new Property(PropType.ATK_PLUS, 2));
        ItemAttr old = Items.addEqpItemAttr(1012);
        old.updatePlusValue(2);
        old.addUniqueProp(new Property(PropType.ATK_PLUS, 3));
        old.addUniqueProp(new Property(PropType.MULTI_HIT, 1));
        ChooseBase(sword, 0);
        // With count 0 no digit is tapped; if a picker opens, it is confirmed as it stands.
        Tap(PickMaterials((1012, 0)), "okBtn");
        Tap("craftBtn");
        Assert.Equal(2, sword.plusValue);
        // The sword takes the old sword's plus 2, adds its ATK_PLUS 3 to its own 2 to make 5, and
        // gains MULTI_HIT; the old sword is used up.
        Assert.Equal(5, sword.uniquePropList.Single(x => x.propType == PropType.ATK_PLUS).propEffect);
        Assert.Contains(sword.uniquePropList, x => x.propType == PropType.MULTI_HIT);
        Assert.True(sword.isModified);
        Assert.DoesNotContain(old, Items.itemAttrList);
        Tap("baseItemBtn");
        Tap(Shown<BaseItemPanelCtrl>(), "closeBtn");
        Tap("matItemBtn");
        Tap(Shown<MatItemPanelCtrl>(), "closeBtn");
        EngineHost.Step();
        Assert.Null(Shown<MatItemPanelCtrl>());
        Assert.Same(sword, CraftManager.Instance.getBaseItem());
    }

    [Fact]
    public void EleventhMaterialIsRefused()
    {
        ItemAttr sword = Items.addEqpItemAttr(1002);
        foreach (int mineral in Enumerable.Range(711, 10)) Items.addItemAttr(mineral);
        Items.addItemAttr(701, 3);
        Game.stoneNum = 10;
        ChooseBase(sword, 0);
        MatItemPanelCtrl panel = PickMaterials(Enumerable.Range(711, 10).Select(id => (id, 1)).ToArray());
        Assert.Contains("10 selected", panel.matNumText.text);
        GameObject ingots = Entities.craftMatBtnList.First(b => b.GetComponent<MatItemBtnCtrl>().getItemAttr().itemId == 701);
        // The eleventh material, the ingots, is refused: its toggle stays off, no picker opens,
        // and a message names the limit of 10.
        EngineHost.Click(ingots);
        Assert.False(ingots.GetComponent<Toggle>().isOn);
        Assert.Null(Shown<NumSelectDialogCtrl>());
        Assert.Contains(AllShown<FlexMsgCtrl>(), m => m.msgText.text.Contains("10"));
    }
}
