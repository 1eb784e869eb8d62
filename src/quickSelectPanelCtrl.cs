/*
 * Builds the quick-select list by asking ItemManager for the items of one sort type and having
 * EntityManager create their buttons under listPanel, passing along the slot index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class quickSelectPanelCtrl : MonoBehaviour {

    public Transform listPanel;
    [SerializeField]
    private ItemAttr currentSelectedItem;
    [SerializeField]
    private ScrollRect listScrollRect;

    public void setQuickSelectPanel(SortType sType,int index)
    {
        List<ItemAttr> tempList = ItemManager.Instance.getQuickSelectList(sType);
        EntityManager.Instance.createQuickSelectBtns(tempList,this.listPanel,index);
    }

    public void closeQuickSelectPanel()
    {
        EntityManager.Instance.destroyQuickSelectMenu();
    }
}
