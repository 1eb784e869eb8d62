/*
 * Builds Google2u rows straight from cell strings and checks how list, number and flag cells
 * parse, then checks AtkAttr's totals and its rounding-up scale. Tests that log parse errors clear
 * EngineHost.Errors at their end, because the EngineTest base asserts that none are left.
 */
using Google2u;
using UnityEngine;
using Xunit;

// The rules of the Google2u rows and AtkAttr that the game rests on.
public class DataRowTests : EngineTest
{
    [Fact]
    public void ListCellsSplitOnCommasAndBadPiecesKeepTheirPlace()
    {
        // The list cell has four comma pieces but yields three values. GetStringDataByIndex(3)
        // reads the fifth constructor argument, so the first argument is not counted, and it
        // returns the list rebuilt as "3,0,7", not as written.
        FloorDataRow row = new FloorDataRow("f", "1", "0", "10", "3,,x,7", "5", "0", "0", "8", "4", "1", "5", "2");
        Assert.Equal(new[] { 3, 0, 7 }, row._enemyIDs);
        EquipmentDataRow eqp = new EquipmentDataRow("e", "1001", "j", "eqpName1001", "WEAPON", "normal", "0", "0", "", "", "10", "0",
            "0.6", "0", "0", "0", "0", "0", "0", "1", "1", "100", "0", "true", "10", "true", "10,20", "0", "0");
        Assert.Equal(new[] { 10, 20 }, eqp._forgeLimitList);
        Assert.Equal("3,0,7", row.GetStringDataByIndex(3));
        Assert.Equal("10,20", eqp.GetStringData("forgeLimitList"));
        EngineHost.Errors.Clear();
    }

    [Fact]
    public void BadCellsKeepDefaultsAndTheRowIsStillBuilt()
    {
        // The cells "ten" and "5.5" leave their fields at 0 and log one error each, which makes
        // the count 2, while "1,200" still reads as 1200.
        ExpTableRow row = new ExpTableRow("lv1", "1", "ten", "100", "1,200", "5.5");
        Assert.Equal(0, row._exp);
        Assert.Equal(1200, row._atk);
        Assert.Equal(0, row._def);
        Assert.Equal(2, EngineHost.Errors.Count);
        ItemDataRow item = new ItemDataRow("i", "1", "n", "CSM", "heal", "0", "0", "", "", "yes", "40", "0", "false", "0", "-1", "", "", "NONE", "1", "0", "0");
        Assert.False(item._countable);
        EngineHost.Errors.Clear();
    }

    [Fact]
    public void AtkAttrTotalsAndScalesEachPartRoundingUp()
    {
        AtkAttr aa = new AtkAttr();
        aa.setBaseAtk(3);
        aa.setElmAtk(1, 0, 3, 0, 0, 0);
        Assert.Equal(7, aa.getTotalAtk());
        Assert.Equal(4, aa.getTotalElmAtk());
        // Each part is scaled and rounded up on its own: base 3 gives 2, frAtk 1 gives 1 and the
        // other 3 gives 2. The total is 5, not half of 7 rounded.
        aa.multiplyAllStatus(0.5f);
        Assert.Equal(2, aa.baseAtk);
        Assert.Equal(1, aa.frAtk);
        Assert.Equal(5, aa.getTotalAtk());
    }
}
