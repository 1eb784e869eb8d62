/*
 * Sell confirmation dialog for one ItemAttr. Each unit sells for half the item price rounded up,
 * and the player can pick a count through a number dialog. OK adds the money and removes the sold
 * units or the whole entry. The picked count lives on the ItemAttr through setSelectedNum, so
 * cancel resets it, as does OK when a count was picked.
 */
using UnityEngine;
using UnityEngine.UI;

public class SellItemDialogCtrl : MonoBehaviour {

	[SerializeField] private ItemAttr itemAttr;

	[SerializeField] private Text itemPriceText;
    [SerializeField] private Text confirmationLabel;
    [SerializeField] private Text amountBtnLabel;
    public GameObject numSelectBtn;
    

    private int itemPrice;

	[SerializeField] private bool isSet = false;

	public void setItemAttr(ItemAttr ia){
		// Later calls are ignored, so the dialog keeps its first item.
		if (isSet == false) {
			itemAttr = ia;
			setItemInfo ();
			isSet = true;
		} else {
			//already set	
		}
	}

	private void setItemInfo(){

		// A price of 15 gives 8 per unit.
		int baseItemPrice = Mathf.CeilToInt(itemAttr.itemPrice * 0.5f);

        // Equipable items hide the count button and always sell all itemNum units.
        if (itemAttr.isEquipable == true) {
            numSelectBtn.SetActive(false);
            itemPrice = baseItemPrice * itemAttr.itemNum;
            itemPriceText.text = itemAttr.getNameWithNoNum() + "\n" + UIManager.Instance.sellPrice() + " " + itemPrice + " G";
		}else if(itemAttr.getSelectedNum() > 0){
			// For example, 8 per unit with 3 selected gives 24.
			itemPrice = baseItemPrice * itemAttr.getSelectedNum();
            itemPriceText.text = itemAttr.getNameWithNoNum() +" " + baseItemPrice + "G x " + itemAttr.getSelectedNum()  + "\n"  + UIManager.Instance.sellPrice() + " " + itemPrice + " G";
        } else {
            itemPrice = baseItemPrice * itemAttr.itemNum;
			itemPriceText.text = itemAttr.getNameWithNoNum()  +" " + baseItemPrice + "G x " + itemAttr.itemNum  +"\n" + UIManager.Instance.sellPrice() + " " + itemPrice + " G";
		}
        confirmationLabel.text = UIManager.Instance.sellConfirmationLabel();
        amountBtnLabel.text = UIManager.Instance.changeAmountBtnLabel();

         
    }

    public void okBtnPressed(){
		GameManager.Instance.addMoney (itemPrice);

		// A picked count removes only those units, and the entry is dropped once fewer than 1
		// remain; without a count, the whole entry goes.
		if (itemAttr.getSelectedNum () > 0) {
			itemAttr.addItemNum (-itemAttr.getSelectedNum ());

			UIManager.Instance.soldMultiItemMsg (itemAttr);
			itemAttr.setSelectedNum (0);

			if (itemAttr.itemNum < 1) {
				ItemManager.Instance.removeItemAttr (itemAttr);
			}
		} else {
			UIManager.Instance.soldSingleItemMsg (itemAttr);
			ItemManager.Instance.removeItemAttr (itemAttr);
		}

		EntityManager.Instance.destroySellItemDialog ();


	}
    public void numChangeBtnPressed(){
        EntityManager.Instance.createNumSelectDialog(itemAttr, getNumCallback,NumSelectType.SELL);
    }

    public void getNumCallback(int num){

        // After the count is stored, the price and label are recomputed to match it.
        itemAttr.setSelectedNum(num);
        setItemInfo();

    }

    public void cancelBtnPressed(){
		itemAttr.setSelectedNum (0);
		EntityManager.Instance.destroySellItemDialog ();

	}
}
