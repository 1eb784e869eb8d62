using System.Collections.Generic;
using UnityEngine;
using Google2u;

/// <summary>
/// 　データベースの管理を行うクラス。
/// 　テキスト、アイテム、装備、特性、敵、階層のデータをGoogle2uのテーブルから引く。
/// </summary>
public class DatabaseManager : MonoBehaviour {

    /// <summary>
    /// Researched items, one per research line (indexR). A new copy of a researchable item takes
    /// its researched state from here.
    /// </summary>
    public List<ItemAttr> researchItemList = new List<ItemAttr>();

    private static DatabaseManager instance = null;
    public static DatabaseManager Instance {
        get {
            return instance;
        }
    }

    void Awake() {
        if(instance == null) {
            instance = this;
        } else {
            Destroy(this.gameObject);
        }
    }

///////////////////////////////////////////

    /// <summary>
    /// The text of a MultiLang row in the current language; the columns after category and num
    /// follow the Language order. An unknown key is logged and shows as itself.
    /// </summary>
    public string getMultiLang(string key) {
        MultiLangRow row = MultiLang.Instance.GetRow(key);
        if(row == null) {
            return key;
        }
        return row.GetStringDataByIndex(2 + (int)GameManager.Instance.getLang());
    }

    public ItemAttr getItemAttrFromDB(int itemId) {
        ItemDataRow row = ItemData.Instance.GetRow("item" + itemId);
        ItemAttr newItemAttr = new ItemAttr();
        newItemAttr.setItemParams(row);
        if(row != null) {
            ItemEffectType effType = (ItemEffectType)System.Enum.Parse(typeof(ItemEffectType), row._effectType);
            newItemAttr.setItemEffect(new ItemEffect(getMultiLang(row._effectNameID), effType, row._effectNum));
        }
        return newItemAttr;
    }

    public ItemAttr getEqpItemAttrFromDB(int itemId) {
        ItemAttr newItemAttr = new ItemAttr();
        newItemAttr.setEqpParams(EquipmentData.Instance.GetRow("eqp" + itemId));
        return newItemAttr;
    }

    /// <summary>
    /// Property names 1 to 16 are ATK_PLUS to STMC_PLUS in order and 17 to 34 are EAT_MONEY to
    /// GOLDEN_MEAT; STMC_MINUS, between them, has no name row.
    /// </summary>
    public Property getProperty(int propId, int effect) {
        PropType type = propId <= 16 ? PropType.ATK_PLUS + (propId - 1) : PropType.EAT_MONEY + (propId - 17);
        Property prop = new Property(type, effect);
        prop.propName = getMultiLang("propName" + propId);
        return prop;
    }

    /// <summary>Whether the id is an item of ItemData; any other dropped id is equipment.</summary>
    public bool isItemId(int itemId) {
        return ItemData.Instance.Rows.Exists(x => x._index == itemId);
    }

    /// <summary>Goods of a store rank: items and equipment of that rank or below, free rewards left out.</summary>
    public List<ItemAttr> getStoreItemList(int storeRank) {
        List<ItemAttr> goods = new List<ItemAttr>();
        foreach(ItemDataRow row in ItemData.Instance.Rows) {
            if(row._rank <= storeRank && row._price > 0) {
                goods.Add(getItemAttrFromDB(row._index));
            }
        }
        foreach(EquipmentDataRow row in EquipmentData.Instance.Rows) {
            if(row._rank <= storeRank) {
                goods.Add(getEqpItemAttrFromDB(row._index));
            }
        }
        return goods;
    }

    public int getStoreRank(int floorNum) {
        return tGetFloorRow(floorNum)._storeRank;
    }

    /// <summary>The level's row; levels past the table's end read its last row.</summary>
    public ExpTableRow getExpTableRow(int lv) {
        return ExpTable.Instance.GetRow("lv" + Mathf.Clamp(lv, 1, getMaxLv()));
    }

    public int getMaxLv() {
        return ExpTable.Instance.Rows.Count;
    }

///////////////////////////////////////////

    public List<int> getEnemyIDs(int floorNum) {
        return tGetFloorRow(floorNum)._enemyIDs;
    }

    public List<int> getBossIDs(int floorNum) {
        return tGetFloorRow(floorNum)._bossIDs;
    }

    public void getEnemyStatus(int lv, out int hp, out int atk, out int def, out int money, out int exp) {
        FloorDataRow row = tGetFloorRow(lv);
        hp = row._enemyHp;
        atk = row._enemyAtk;
        def = row._enemyDef;
        money = row._dropMoney;
        exp = row._exp;
    }

    /// <summary>
    /// The chicks 5002 to 5006 follow the element order fire, wind, thunder, ice, light, and 10001
    /// is dark; an elemental enemy resists its own element by half. Others have no element.
    /// </summary>
    public void getEnemyElm(int enemyId, out ElmType elm, out float fr, out float wn, out float th, out float ic, out float lt, out float dr) {
        elm = ElmType.NONE;
        if(enemyId >= 5002 && enemyId <= 5006) {
            elm = (ElmType)(enemyId - 5002);
        } else if(enemyId == 10001) {
            elm = ElmType.DR;
        }
        float[] res = new float[6];
        if(elm != ElmType.NONE) {
            res[(int)elm] = 0.5f;
        }
        fr = res[0];
        wn = res[1];
        th = res[2];
        ic = res[3];
        lt = res[4];
        dr = res[5];
    }

    /// <summary>
    /// Enemy n of 1 to 100 drops the equipment ten rows after the first; the chicks drop a rice
    /// ball, the gold chicken a golden egg and the pure gold chicken its meat.
    /// </summary>
    public void getEnemyNameAndItem(int enemyId, out string name, out int dropItemId, out string spriteName) {
        name = getMultiLang("enemyName" + enemyId);
        List<EquipmentDataRow> eqpRows = EquipmentData.Instance.Rows;
        if(enemyId == 90001) {
            dropItemId = 90203;
        } else if(enemyId == 10002) {
            dropItemId = 1234;
        } else if(enemyId > 100) {
            dropItemId = 101;
        } else {
            dropItemId = eqpRows[(enemyId + 9) % eqpRows.Count]._index;
        }
        spriteName = enemyId.ToString();
    }

    /// <summary>A boss's id names the item it drops; the pure gold chicken drops its meat.</summary>
    public void getBossNameAndItem(int bossId, out string name, out int dropItemId, out string spriteName) {
        name = getMultiLang("bossName" + bossId);
        dropItemId = bossId == 10002 ? 1234 : bossId;
        spriteName = "boss" + bossId;
    }

///////////////////////////////////////////
    FloorDataRow tGetFloorRow(int floorNum) {
        int blockEnd = Mathf.Clamp((floorNum + 9) / 10, 1, FloorData.Instance.Rows.Count) * 10;
        return FloorData.Instance.GetRow("floor" + blockEnd);
    }
}
