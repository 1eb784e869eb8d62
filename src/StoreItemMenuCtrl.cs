/*
 * Drives the store panel for one item. setItemAttr fills the panel once; the purchase button then
 * buys one, and the bulk button asks for a count through a number dialog whose callback buys that
 * many. Items with a crystal price above zero are paid in crystals and all others in coins. Each
 * purchase checks funds first, then adds the item, and charges only if the add returned a real
 * item. Both the single purchase and the count callback end by asking EntityManager to destroy the
 * item menu, whatever the outcome.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoreItemMenuCtrl : MonoBehaviour
{
    [SerializeField]
    private ItemAttr itemAttr;
    [SerializeField]
    private GameObject thisPanel;
    [SerializeField]
    private Text infoText;
    [SerializeField]
    private Button purchaseBtn;
    [SerializeField]
    private Button bulkBtn;
    [SerializeField]
    private Button cancelBtn;
    [SerializeField]
    private Text purchaseBtnText;
    [SerializeField]
    private Text bulkBtnText;
    [SerializeField]
    private Text cancelBtnText;
    [SerializeField]
    private bool isSet;

    public void setItemAttr(ItemAttr ia)
    {
        // The isSet guard lets only the first call take effect; later calls with another item
        // leave the panel as it is.
        if (!isSet)
        {
            this.itemAttr = ia;
            this.setItemInfo();
            this.setLang();
            thisPanel.SetActive(true);
            isSet = true;
        }
    }

    private void setItemInfo()
    {
        this.infoText.text = itemAttr.getItemInfoWithNoNum();
        // WEAPON, SHIELD and ACC enable only the purchase button, while SUB, CSM and MAT also
        // enable bulk. Any other type, such as NONE, leaves both buttons as they were.
        switch (itemAttr.itemType)
        {
            case ItemType.WEAPON:
                enableBtns(true, false);
                break;
            case ItemType.SHIELD:
                enableBtns(true, false);
                break;
            case ItemType.ACC:
                enableBtns(true, false);
                break;
            case ItemType.SUB:
                enableBtns(true, true);
                break;
            case ItemType.CSM:
                enableBtns(true, true);
                break;
            case ItemType.MAT:
                enableBtns(true, true);
                break;
        }
    }

    private void enableBtns(bool purchase, bool bulk)
    {
        this.purchaseBtn.interactable = purchase;
        this.bulkBtn.interactable = bulk;
    }

    public void closeItemMenu()
    {
        EntityManager.Instance.destroyItemMenu();
    }

    public void purchaseBtnPressed()
    {
        bool checkFlg;

        // A crystal price above zero decides the currency, so an item with both prices set is sold
        // for crystals only.
        if (itemAttr.itemPriceStone > 0)
        {
            //課金ストアで使用するクリスタル通貨で買うタイプのアイテム
            checkFlg = GameManager.Instance.checkStone(itemAttr.itemPriceStone);
        }
        else
        {
            //コインで買うタイプのアイテム
            checkFlg = GameManager.Instance.checkMoney(itemAttr.itemPrice);
        }

        if (checkFlg)
        {
            //所持金があれば処理を実行する
            ItemAttr tempItem = new ItemAttr();

            // Equipable items go through addEqpItemAttr and others through addItemAttr; a returned
            // type of NONE is treated as a full inventory.
            if (itemAttr.isEquipable)
            {
                tempItem = ItemManager.Instance.addEqpItemAttr(itemAttr.itemId);
            }
            else
            {
                tempItem = ItemManager.Instance.addItemAttr(itemAttr.itemId);
            }

            // Currency is taken only after the item was added, so a full inventory costs the
            // player nothing.
            if (tempItem.itemType != ItemType.NONE)
            {
                //アイテムボックスの空きがあれば処理を実行する
                if (itemAttr.itemPriceStone > 0)
                {
                    GameManager.Instance.useStone(itemAttr.itemPriceStone);
                }
                else
                {
                    GameManager.Instance.useMoney(itemAttr.itemPrice);
                }

                UIManager.Instance.purchaseItemMsg(itemAttr);
            }
            else
            {
                UIManager.Instance.InventoryIsFullMsg();
            }
        }
        else
        {
            //所持金がなければメッセージを流して処理を終了する
            if(itemAttr.itemPriceStone > 0)
            {
                UIManager.Instance.noCrystalMsg();
            }
            else
            {
                UIManager.Instance.noMoneyMsg();
            }
        }

        this.closeItemMenu();
    }

    public void bulkBtnPressed()
    {
        // This is integer division, so the rounding has no effect: 250 coins at price 60 gives 4.
        // As in a single purchase, a nonzero crystal price divides the crystals instead.
        int maxNum = itemAttr.itemPriceStone > 0 ? GameManager.Instance.stoneNum / itemAttr.itemPriceStone : Mathf.RoundToInt(GameManager.Instance.moneyNum / itemAttr.itemPrice);
        // maxNum is the most the player can afford; it is passed to the number dialog along with
        // getNumCallback, which receives the chosen count.
        EntityManager.Instance.createNumSelectDialog(itemAttr, getNumCallback, NumSelectType.PURCHASE, maxNum);
    }

    public void getNumCallback(int num)
    {
        // A count of zero or less is treated as a cancel and buys nothing.
        if (num <= 0)
        {
            UIManager.Instance.canceledMsg();
        }
        else
        {
            // Bulk purchases are paid in the same currency as a single purchase.
            bool checkFlg = itemAttr.itemPriceStone > 0 ? GameManager.Instance.checkStone(itemAttr.itemPriceStone * num) : GameManager.Instance.checkMoney(itemAttr.itemPrice * num);

            // The total cost is the unit price times the count: 5 items at 60 coins are checked
            // and later charged as 300.
            if (checkFlg)
            {
                //所持金があれば処理を実行する
                ItemAttr eqpTemp = ItemManager.Instance.addItemAttr(itemAttr.itemId, num);

                // Bulk adds always go through addItemAttr with the count, even for equipable
                // items, unlike the single purchase.
                if (eqpTemp.itemType != ItemType.NONE)
                {
                    //アイテムボックスの空きがあれば処理を実行する
                    if (itemAttr.itemPriceStone > 0)
                    {
                        GameManager.Instance.useStone(itemAttr.itemPriceStone * num);
                    }
                    else
                    {
                        GameManager.Instance.useMoney(itemAttr.itemPrice * num);
                    }
                    UIManager.Instance.purchaseMultiItemMsg(itemAttr, num);
                }
                else
                {
                    UIManager.Instance.InventoryIsFullMsg();
                }
            }
            else
            {
                //所持金がなければメッセージを流して処理を終了する
                if (itemAttr.itemPriceStone > 0)
                {
                    UIManager.Instance.noCrystalMsg();
                }
                else
                {
                    UIManager.Instance.noMoneyMsg();
                }
            }
        }

        this.closeItemMenu();
    }

    /// <summary>
    /// Looks up the three button labels by key through getMultiLang; because it is public, it can
    /// be called again to relabel the buttons.
    /// </summary>
    public void setLang()
    {
        this.purchaseBtnText.text = DatabaseManager.Instance.getMultiLang("menuBtn8");
        this.bulkBtnText.text = DatabaseManager.Instance.getMultiLang("menuBtn9");
        this.cancelBtnText.text = DatabaseManager.Instance.getMultiLang("menuBtn10");
    }
}
