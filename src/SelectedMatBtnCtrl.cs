/*
 * Shows one crafting material slot, with its icon and a count or plus-value label.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectedMatBtnCtrl : MonoBehaviour {

	[SerializeField] private Image iconImage;
	[SerializeField] private Text plusValueText;

	[SerializeField] private ItemAttr itemAttr;

	[SerializeField] private bool isSet = false;

	ItemAttr emptyItemAttr = new ItemAttr ();

	public void setItemAttr(ItemAttr ia){
		
		if (isSet == false) {
			itemAttr = ia;
			isSet = true;
			setBtn ();
		} else {
			itemAttr = ia;
			setBtn ();
		}
	}


	private void setBtn()
	{

		// Materials show the chosen count, so 3 selected gives "x3"; other items show "+2" for a
		// plusValue of 2 and nothing at 0.
		if (itemAttr.itemType == ItemType.MAT) {
			plusValueText.text = "x" + itemAttr.getSelectedNum ();
		} else {
			plusValueText.text = itemAttr.plusValue > 0 ? "+" + itemAttr.plusValue : string.Empty;
		}


		iconImage.gameObject.SetActive (true);
		iconImage.sprite = itemAttr.itemIcon;
	}

	public void clearMatItem(){
		// This must run before itemAttr is replaced, so CraftManager receives the item being
		// removed.
		CraftManager.Instance.removeMatItem (itemAttr);
		itemAttr = emptyItemAttr;
		iconImage.gameObject.SetActive (false);
		plusValueText.text = string.Empty;
		isSet = false;

	}

	public void buttonPressed(){

	}

}
