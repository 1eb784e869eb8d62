/*
 * A slot button in the current-equipment view. It shows the item in its slot, or a default icon
 * when the slot is empty, and on press opens a quick-select menu filtered for the slot's type.
 * Accessory slots also pass their slot number, 1 to 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class CurrentEqpBtnCtrl : MonoBehaviour {

    [SerializeField]
    private Text nameText;
    [SerializeField]
    private Image thisIconImage;
    [SerializeField]
    private Text rankText;

    [SerializeField]
    private ItemAttr itemAttr;
    [SerializeField]
    private bool isSet = false;

    public EquipType equipType;
    ItemAttr emptyItemAttr = new ItemAttr();

    /// <summary>
    /// Both branches store and redraw the item; only the first also marks the button as set, which
    /// initEqpBtn clears again.
    /// </summary>
    public void setItemAttr(ItemAttr ia)
    {
        if (!isSet)
        {
            itemAttr = ia;
            isSet = true;
            setBtn();
        }
        else
        {
            itemAttr = ia;
            setBtn();
        }
    }

    public void initEqpBtn()
    {
        itemAttr = emptyItemAttr;
        nameText.text = string.Empty;
        rankText.text = string.Empty;

        // Enum values of 2 and above all map to default icon 2, so those slots share one icon.
        int num = (int)equipType;

        if (num >= 2)
        {
            num = 2;
        }

        thisIconImage.sprite = SpriteManager.Instance.getDefaultIconImage(num);
        isSet = false;
    }

    public void updateEqpBtn()
    {
        // Unlike setBtn, this refreshes only the text and leaves the icon as it was.
        nameText.text = itemAttr.getName();
        rankText.text = itemAttr.getRankText();
    }

    private void setBtn()
    {
        nameText.text = itemAttr.getName();
        rankText.text = itemAttr.getRankText();
        thisIconImage.sprite = itemAttr.itemIcon;
    }

    public void buttonPressed()
    {
        if(equipType == EquipType.WEAPON)
        {
            EntityManager.Instance.createQuickSelectMenu(SortType.WEAPON);
        }
        else if (equipType == EquipType.SHIELD)
        {
            EntityManager.Instance.createQuickSelectMenu(SortType.SHIELD);
        }
        else if (equipType == EquipType.ACC1)
        {
            EntityManager.Instance.createQuickSelectMenu(SortType.ACC, 1);
        }
        else if (equipType == EquipType.ACC2)
        {
            EntityManager.Instance.createQuickSelectMenu(SortType.ACC, 2);
        }
        else if (equipType == EquipType.ACC3)
        {
            EntityManager.Instance.createQuickSelectMenu(SortType.ACC, 3);
        }
    }

}
