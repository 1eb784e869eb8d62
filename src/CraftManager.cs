using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 　強化を管理するクラス。
/// 　ベースアイテムと素材を選び、鍛錬、研磨、ランクアップ、研究を行う。
/// </summary>
public class CraftManager : MonoBehaviour {

    /// <summary>The base item list's tab: 0 equipment, 1 researchable items.</summary>
    public int sortNum;
    public SelectedBaseBtnCtrl selectedBaseBtn;

    private ItemAttr baseItem;
    private List<ItemAttr> matItems = new List<ItemAttr>();

    private static CraftManager instance = null;
    public static CraftManager Instance {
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

    public ItemAttr getBaseItem() {
        return baseItem;
    }

    /// <summary>A new base item clears the materials chosen for the last one.</summary>
    public void setBaseItem(ItemAttr ia) {
        baseItem = ia;
        selectedBaseBtn.setItemAttr(ia);
        tClearMatItems();
    }

    /// <summary>The base slot's clear button: the base item leaves the craft, and its materials with it.</summary>
    public void clearBaseItem() {
        baseItem = null;
        tClearMatItems();
    }

    /// <summary>A material slot's clear button: the material leaves the craft with no number selected.</summary>
    public void removeMatItem(ItemAttr ia) {
        ia.setSelectedNum(0);
        matItems.Remove(ia);
    }

    /// <summary>The chosen materials, each with the number selected on it.</summary>
    public void setMatItems(List<ItemAttr> iaList) {
        matItems = new List<ItemAttr>(iaList);
    }

    /// <summary>How many more plus steps the base item takes before its forge limit.</summary>
    public int getCurrentBaseItemForgeNum() {
        return baseItem == null ? 0 : Mathf.Max(0, baseItem.forgeLimit - baseItem.plusValue);
    }

    /// <summary>How many more research steps the base item takes before its research limit.</summary>
    public int getCurrentBaseItemResearchLimit() {
        return baseItem == null ? 0 : Mathf.Max(0, baseItem.researchLimit - baseItem.plusValue);
    }

    /// <summary>
    /// The craft menu's button. Ingots and polish each add +1 for a crystal and same-type
    /// equipment adds its own plus, all up to the forge limit, and hands on its unique properties,
    /// which marks the item modified; a star mineral ranks the item up to its rank; reagents add
    /// research steps for a crystal each, and at the research limit the item evolves.
    /// </summary>
    public void craft() {
        if(baseItem == null || matItems.Count == 0) {
            tShowMsg("flexMsg17");
            return;
        }
        int steps = 0, crystals = 0, rank = -1;
        foreach(ItemAttr mat in matItems) {
            if(mat.itemSubType == SubType.forge || mat.itemSubType == SubType.polish || mat.itemSubType == SubType.research) {
                steps += mat.getSelectedNum();
                crystals += mat.getSelectedNum();
            } else if(mat.itemSubType == SubType.rankUp) {
                rank = Mathf.Max(rank, mat.itemRank);
            } else if(mat.isEquipable) {
                steps += mat.plusValue;
            }
        }
        if(!GameManager.Instance.checkStone(crystals) || (steps == 0 && rank <= baseItem.itemRank)) {
            tShowMsg("flexMsg17");
            return;
        }
        string msg;
        if(baseItem.canResearch) {
            msg = tResearch(steps);
        } else if(steps > 0 && getCurrentBaseItemForgeNum() == 0 && rank <= baseItem.itemRank) {
            tShowMsg("flexMsg18");
            return;
        } else {
            msg = tForge(steps, rank);
        }
        foreach(ItemAttr mat in matItems) {
            if(mat.isEquipable) {
                baseItem.addUniqueProps(mat.uniquePropList);
                baseItem.setModFlg(true);
            }
        }
        GameManager.Instance.useStone(crystals);
        ItemManager.Instance.removeItemAttrs(matItems);
        if(baseItem.equipFlg >= 0) {
            PlayerManager.Instance.calcStatus();
        }
        selectedBaseBtn.setItemAttr(baseItem);
        tClearMatItems();
        ItemManager.Instance.reSortItemAttrList();
        tShowMsg(msg);
        SaveDataManager.Instance.autoSave();
    }

//****------------- tmp func -------------****//

    string tForge(int steps, int rank) {
        string msg = "flexMsg11";
        if(rank > baseItem.itemRank) {
            baseItem.updateRank(rank);
            msg = "flexMsg12";
        }
        baseItem.updatePlusValue(Mathf.Min(baseItem.plusValue + steps, baseItem.forgeLimit));
        baseItem.calcTotalStatus();
        if(steps > 0 && baseItem.plusValue >= baseItem.forgeLimit) {
            msg = "flexMsg13";
        }
        return msg;
    }

    /// <summary>The researched item is kept per research line, so that later copies carry it.</summary>
    string tResearch(int steps) {
        baseItem.setPlusValue(Mathf.Min(baseItem.plusValue + steps, baseItem.researchLimit));
        baseItem.updateItemAttr();
        string msg = "flexMsg11";
        if(baseItem.plusValue >= baseItem.researchLimit) {
            if(baseItem.evoID > 0) {
                baseItem.overwriteItemAttr(DatabaseManager.Instance.getItemAttrFromDB(baseItem.evoID));
                msg = "flexMsg12";
            } else {
                msg = "flexMsg13";
            }
        }
        List<ItemAttr> researched = DatabaseManager.Instance.researchItemList;
        researched.RemoveAll(x => x.indexR == baseItem.indexR);
        ItemAttr copy = baseItem.Clone();
        copy.setBtnEntity(null);
        researched.Add(copy);
        return msg;
    }

    void tClearMatItems() {
        foreach(ItemAttr mat in matItems) {
            mat.setSelectedNum(0);
        }
        matItems.Clear();
        EntityManager.Instance.createSelectedMatItemBtns(matItems);
    }

    void tShowMsg(string key) {
        EntityManager.Instance.showFlexMsgDialog(DatabaseManager.Instance.getMultiLang(key));
    }
}
