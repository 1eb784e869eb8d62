/*
 * Lists items for choosing a craft base, filtered by a sort index kept in CraftManager, and shows
 * details of the row last clicked. OK hands that item to CraftManager and closes the panel.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class BaseItemPanelCtrl : MonoBehaviour
{
    public Transform listPanel;
    public Text itemInfoText;

    [SerializeField]
    private ItemAttr currentSelectedItem;
    [SerializeField]
    private ScrollRect listScrollRect;
    [SerializeField]
    private Toggle[] sortToggles = new Toggle[2];

    private void Start()
    {
        itemInfoText.text = UIManager.Instance.baseItemInfoStr();
    }

    public void createBaseItemList()
    {
        recreateBaseItemList(CraftManager.Instance.sortNum);
    }

    public void recreateBaseItemList(int sortNum)
    {
        List<ItemAttr> tList = new List<ItemAttr>();

        // 0 lists equipable items and 1 researchable ones; any other value is logged, reset to 0,
        // and lists every item while the first toggle is marked.
        switch (sortNum)
        {
            case 0:
                tList = ItemManager.Instance.getEquipableItemAttrList();
                break;
            case 1:
                tList = ItemManager.Instance.getResearchableItemAttrList();
                break;
            default:
                Debug.Log("wrong sortNum.");
                sortNum = 0;
                tList = ItemManager.Instance.getItemAttrList(SortType.ALL);
                break;
        }

        sortToggles[sortNum].isOn = true;
        // Storing the index back lets createBaseItemList reopen with the same filter.
        CraftManager.Instance.sortNum = sortNum;

        EntityManager.Instance.createBaseItemBtns(tList,listPanel,this);
        // 1 is the top of the scroll view, so each rebuild starts at the first row.
        listScrollRect.verticalNormalizedPosition = 1;
    }

    public void closeBaseItemPanel()
    {
        EntityManager.Instance.destroyCraftPanel();
    }

    public void okBtnPressed()
    {
        // An unset selection or one of type NONE is not passed on; the panel closes either way.
        if (currentSelectedItem != null && currentSelectedItem.itemType != ItemType.NONE)
        {
            CraftManager.Instance.setBaseItem(currentSelectedItem);
        }

        closeBaseItemPanel();
    }

    public void setItemInfo(ItemAttr ia)
    {
        currentSelectedItem = ia;
        itemInfoText.text = ia.getCraftInfo(itemInfoText.fontSize);
    }
}
