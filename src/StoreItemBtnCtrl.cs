/*
 * Store list entry that shows one item and opens the store item menu for it when pressed.
 */
using UnityEngine;
using UnityEngine.UI;


public class StoreItemBtnCtrl : MonoBehaviour {

	[SerializeField] private Text nameText;
	[SerializeField] private Text priceText;
	[SerializeField] private Text summaryText;
	[SerializeField] private Image iconImage;
	[SerializeField] private Text rankText;

	[SerializeField] private ItemAttr itemAttr;

	[SerializeField] private bool isSet = false;


	public void setItemAttr(ItemAttr ia){
		// Only the first item is kept; later calls do nothing.
		if (isSet == false) {
			itemAttr = ia;
			isSet = true;
			setBtn ();
		} else {

		}
	}

	private void setBtn()
	{
		nameText.text = itemAttr.getNameWithNoNum (10); 
		iconImage.sprite = itemAttr.itemIcon;
		rankText.text = itemAttr.getRankText ();
		summaryText.text = itemAttr.getSummary ();

		// A positive stone price takes priority and shows in cyan with a C, for example 1500 as
		// "1,500C" under a comma-grouping culture; otherwise the gold price shows with a G.
		if (itemAttr.itemPriceStone > 0) {
			priceText.text = "<color=cyan>" + itemAttr.itemPriceStone.ToString ("N0") + "C</color>";
		} else {
			priceText.text = itemAttr.itemPrice.ToString ("N0") + "G";
		}
	}

	public void buttonPressed(){
		EntityManager.Instance.createStoreItemMenu (itemAttr);
	}


}
