/*
 * One row in the base-item list. It shows an item's name, icon, rank, summary and its equipped,
 * shortcut and favourite markers, and on click passes the item to the owning BaseItemPanelCtrl.
 * setBaseItemPanelCtrl must be called before any click, and setItemAttr fills the row only once.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class BaseItemBtnCtrl : MonoBehaviour, IPointerUpHandler, IPointerClickHandler
{
    [SerializeField]
    private Toggle thisToggle;
    private BaseItemPanelCtrl parentBaseItemPanelCtrl;

    [SerializeField]
    private Text nameText;
    [SerializeField]
    private Image iconImage;
    [SerializeField]
    private Text rankText;
    [SerializeField]
    private Text summaryText;
    [SerializeField]
    private GameObject eqpImage;
    [SerializeField]
    private GameObject scImage;
    [SerializeField]
    private GameObject favImage;

    [SerializeField]
    private ItemAttr itemAttr;
    [SerializeField]
    private bool isSet = false;

    public void setItemAttr(ItemAttr ia)
    {
        // Later calls are ignored, so a button cannot be rebound to another item.
        if (!isSet)
        {
            itemAttr = ia;
            isSet = true;
            setBtn();
        }
    }

    public void setToggleGroup(ToggleGroup toggleGroup)
    {
        // Sharing one ToggleGroup lets only one row in the list be on at a time.
        thisToggle.group = toggleGroup;
    }

    public void setBaseItemPanelCtrl(BaseItemPanelCtrl bipc)
    {
        parentBaseItemPanelCtrl = bipc;
    }

    private void setBtn()
    {
        nameText.text = itemAttr.getNameWithNoNum();
        iconImage.sprite = itemAttr.itemIcon;
        rankText.text = itemAttr.getRankText();
        summaryText.text = itemAttr.getSummary();

        updateIcons();
    }

    public void buttonPressed()
    {
        parentBaseItemPanelCtrl.setItemInfo(itemAttr);
    }


    public void updateItemNum()
    {
        // Swaps the label from getNameWithNoNum, used by setBtn, to getName.
        nameText.text = itemAttr.getName();
    }

    public void updateIcons()
    {
        // A flag of -1 means unset; 0 and above show the marker, so slot 0 still counts as set.
        if (itemAttr.equipFlg > -1)
        {
            eqpImage.SetActive(true);
        }
        else
        {
            eqpImage.SetActive(false);
        }

        if (itemAttr.shortcutFlg > -1)
        {
            scImage.SetActive(true);
        }
        else
        {
            scImage.SetActive(false);
        }

        if (itemAttr.isFavorite)
        {
            favImage.SetActive(true);
        }
        else
        {
            favImage.SetActive(false);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        buttonPressed();
    }
}
