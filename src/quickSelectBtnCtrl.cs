/*
 * Fills one quick-select list button from an item and, when pressed, equips the item or assigns it
 * to a shortcut slot, then closes the quick-select menu. setItemAttr must run first: it stores the
 * item and slot index once and draws the name, icon, rank, summary and marker images.
 */
using UnityEngine;
using UnityEngine.UI;

public class quickSelectBtnCtrl : MonoBehaviour {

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
    private bool isSet;
    [SerializeField]
    private int quickIndex;

    public void setItemAttr(ItemAttr ia,int index)
    {
        // Only the first call takes effect, so the item and index cannot be replaced later.
        if (!isSet)
        {
            this.itemAttr = ia;
            this.quickIndex = index;
            isSet = true;
            this.setBtn();
        }
    }

    void setBtn()
    {
        this.nameText.text = itemAttr.getName();
        this.iconImage.sprite = this.itemAttr.itemIcon;
        this.rankText.text = itemAttr.getRankText();
        this.summaryText.text = itemAttr.getSummary();
        this.updateIcons();
    }

    public void buttonPressed()
    {
        // WEAPON and SHIELD equip without the slot index, while ACC and SortType OTHER items use
        // quickIndex as the slot. Any other item does nothing, but the menu still closes.
        if(this.itemAttr.itemType == ItemType.WEAPON || this.itemAttr.itemType == ItemType.SHIELD)
        {
            PlayerManager.Instance.equipItem(this.itemAttr);
        }
        else if(this.itemAttr.itemType == ItemType.ACC)
        {
            PlayerManager.Instance.equipAcc(this.itemAttr,this.quickIndex);
        }
        else if (this.itemAttr.sortType == SortType.OTHER)
        {
            PlayerManager.Instance.setShortCut(this.itemAttr,this.quickIndex);
        }

        EntityManager.Instance.destroyQuickSelectMenu();
    }

    public void updateItemNum()
    {
        this.nameText.text = this.itemAttr.getName();
    }

    public void updateIcons()
    {
        // equipFlg and shortcutFlg use -1 for not set, so any value of 0 or above shows the
        // marker.
        if (this.itemAttr.equipFlg > -1)
        {
            this.eqpImage.SetActive(true);
        }
        else
        {
            this.eqpImage.SetActive(false);
        }

        if (this.itemAttr.shortcutFlg > -1)
        {
            this.scImage.SetActive(true);
        }
        else
        {
            this.scImage.SetActive(false);
        }
        if (this.itemAttr.isFavorite)
        {
            this.favImage.SetActive(true);
        }
        else
        {
            this.favImage.SetActive(false);
        }
    }
}
