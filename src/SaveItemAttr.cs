/*
 * A serializable snapshot of an ItemAttr's saved fields; setSaveItemAttr copies them and wraps the
 * unique property list with PropWrapper.Create.
 */
using UnityEngine;

[System.Serializable]
public class SaveItemAttr
{
    public int itemId;
    public int itemNum;
    public bool isFavorite;
    public bool isModified;
    public bool isEquipable;
    public int plusValue;
    public int itemRank;
    /// <summary>
    /// -1 is the unset value for both flags, matching the list buttons, which show markers only for
    /// 0 or above.
    /// </summary>
    public int equipFlg = -1;
    public int shortcutFlg = -1;
    [SerializeField]
    public PropWrapper itemPropList = new PropWrapper();

    public void setSaveItemAttr(ItemAttr ia)
    {
        itemId = ia.itemId;
        equipFlg = ia.equipFlg;
        shortcutFlg = ia.shortcutFlg;
        itemNum = ia.itemNum;
        isFavorite = ia.isFavorite;
        isModified = ia.isModified;
        isEquipable = ia.isEquipable;
        plusValue = ia.plusValue;
        itemRank = ia.itemRank;
        itemPropList = PropWrapper.Create(ia.uniquePropList);
    }
}
