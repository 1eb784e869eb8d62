/*
 * Reads the Google2u tables through DatabaseManager: translated texts per Language, item records
 * with their effects, Property by id and value, and an equipment record's forge property.
 * Game.setLangFromLoadData switches the language that later getMultiLang calls use.
 */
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
        // A missing key comes back as itself and logs exactly one error. That error is cleared so
        // the base class's end-of-test check passes.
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
        // Assert.Single checks that item 2 has exactly one effect and returns that effect for the
        // field checks.
        ItemEffect effect = Assert.Single(potion.itemEffectList);
        Assert.Equal(ItemEffectType.HP_PLUS, effect.itemEffectType);
        Assert.Equal(100, effect.itemEffectNum);
        Assert.Equal(Db.getMultiLang("effectName2"), effect.itemEffectName);
    }

    [Fact]
    public void PropertyIdsSkipTheStomachMinusGap()
    {
        // The first argument picks the property type by id, and the second becomes propEffect
        // unchanged.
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
}
