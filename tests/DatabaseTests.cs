using System.Collections.Generic;
using Google2u;
using UnityEngine;
using Xunit;

// DatabaseManager's lookups over the Google2u tables, Property, and the item totals they feed.
public class DatabaseTests : SceneTest
{
    private static DatabaseManager Db { get { return DatabaseManager.Instance; } }

    [Fact]
    public void TextsFollowTheLanguageAndAnUnknownKeyShowsItself()
    {
        Assert.Equal("Herb", Db.getMultiLang("itemName1"));
        Game.setLangFromLoadData(Language.JA);
        Assert.Equal("薬草", Db.getMultiLang("itemName1"));
        Game.setLangFromLoadData(Language.PT);
        Assert.Equal("Erva", Db.getMultiLang("itemName1"));
        Assert.Equal("noSuchKey", Db.getMultiLang("noSuchKey"));
        Assert.Single(EngineHost.Errors);
        EngineHost.Errors.Clear();
    }

    [Fact]
    public void ItemFromTheDatabaseCarriesItsEffectAndName()
    {
        ItemAttr potion = Db.getItemAttrFromDB(2);
        Assert.Equal(ItemType.CSM, potion.itemType);
        Assert.Equal(SortType.OTHER, potion.sortType);
        Assert.Equal(Db.getMultiLang("itemName2"), potion.itemName);
        ItemEffect effect = Assert.Single(potion.itemEffectList);
        Assert.Equal(ItemEffectType.HP_PLUS, effect.itemEffectType);
        Assert.Equal(100, effect.itemEffectNum);
        Assert.Equal(Db.getMultiLang("effectName2"), effect.itemEffectName);
    }

    [Fact]
    public void ElementalWeaponAndResistingShieldGetTheirTotals()
    {
        ItemAttr sword = Db.getEqpItemAttrFromDB(1004);
        Assert.Equal(0.3f, sword.frRate);
        Assert.Equal(18, sword.totalAtk);
        Assert.Equal(6, sword.totalFrAtk);
        Assert.Equal(24, sword.atkAttr.getTotalAtk());
        sword.updatePlusValue(5);
        sword.calcTotalStatus();
        Assert.Equal(18, sword.totalAtk);
        Assert.Equal(7, sword.totalFrAtk);
        ItemAttr shield = Db.getEqpItemAttrFromDB(1102);
        Assert.Equal(6, shield.totalDef);
        Assert.Equal(0.5f, shield.resAttr.frRes);
        Assert.Equal(6, shield.resAttr.baseDef);
    }

    [Fact]
    public void PropertyIdsSkipTheStomachMinusGap()
    {
        Property hunger = Db.getProperty(16, 20);
        Assert.Equal(PropType.STMC_PLUS, hunger.propType);
        Assert.Equal(20, hunger.propEffect);
        Assert.Equal("Hunger+", hunger.propName);
        Assert.Equal(PropType.EAT_MONEY, Db.getProperty(17, 100).propType);
        Assert.Equal(PropType.GOLDEN_MEAT, Db.getProperty(34, 100).propType);
        ItemAttr ring = Db.getEqpItemAttrFromDB(1201);
        Assert.Equal(PropType.ATK_PLUS, ring.forgeProp);
        Assert.Equal(5, ring.plusValue);
    }

    [Fact]
    public void FloorsOneTenAndThousandReadTheirRows()
    {
        Assert.Equal(new List<int> { 1, 5001 }, Db.getEnemyIDs(1));
        Assert.Equal(new List<int> { 1 }, Db.getBossIDs(10));
        Assert.Equal(new List<int> { 2 }, Db.getBossIDs(11));
        Assert.Equal(new List<int> { 1008, 10002 }, Db.getBossIDs(1000));
        Db.getEnemyStatus(1000, out int hp, out int atk, out int def, out int money, out int exp);
        Assert.Equal(20798, hp);
        Assert.Equal(9, Db.getStoreRank(1000));
        Assert.Equal(0, Db.getStoreRank(100));
        Db.getBossNameAndItem(10002, out string name, out int drop, out string sprite);
        Assert.Equal("Pure gold chicken", name);
        Assert.Equal(1234, drop);
    }
}
