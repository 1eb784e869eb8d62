/*
 * Shortcut slot holding one ItemAttr: pressing it uses the item and refreshes its count, or, when
 * empty, opens the quick select menu for this slot's quickIndex.
 */
using UnityEngine;
using UnityEngine.UI;

public class SCBtnCtrl : MonoBehaviour {

	[SerializeField] private Text nameText;
	[SerializeField] private Image thisIconImage;

	[SerializeField] private ItemAttr itemAttr;

	[SerializeField] private bool isSet = false;
	[SerializeField] private int quickIndex;

	ItemAttr emptyItemAttr = new ItemAttr ();


	public void setItemAttr(ItemAttr ia){
		if (isSet == false) {
			itemAttr = ia;
			isSet = true;
			setBtn ();
		} else {
			// The outgoing item gets setScFlg(-1) before the new item takes over this slot.
			itemAttr.setScFlg (-1);
			itemAttr = ia;
			setBtn ();
		}
	}

	public void initScBtn(){
		// Each button resets to its own empty placeholder item.
		itemAttr = emptyItemAttr;
		nameText.text = string.Empty;
		thisIconImage.gameObject.SetActive (false);
		isSet = false;
	}

	public void updateScBtn(){
		nameText.text = itemAttr.getItemNum ();
		thisIconImage.sprite = itemAttr.itemIcon;
	}

	private void setBtn(){
		nameText.text = itemAttr.getItemNum ();
		thisIconImage.sprite = itemAttr.itemIcon;
		thisIconImage.gameObject.SetActive (true);
	}

	public void buttonPressed(){
		// A null item or an item of type NONE counts as an empty slot.
		if (itemAttr != null && itemAttr.itemType != ItemType.NONE) {
			itemAttr.useItem ();
			updateScBtn ();
		} else {
			//open shortcut menu.
			EntityManager.Instance.createQuickSelectMenu (SortType.OTHER, quickIndex);
		}
	}
}
