/*
 * Shows the base item chosen for crafting, with its name without count, rank, summary and icon.
 * Clearing notifies CraftManager first and then blanks every field; pressing opens the item detail
 * unless the type is NONE.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectedBaseBtnCtrl : MonoBehaviour {

	[SerializeField] private Text nameText;
    [SerializeField] private Image iconImage;
	[SerializeField] private Text rankText;
	[SerializeField] private Text summaryText;

	[SerializeField] private ItemAttr itemAttr;

	[SerializeField] private bool isSet = false;

	/// <summary>
	/// This placeholder replaces the item after clearing.
	/// </summary>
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
		nameText.text = itemAttr.getNameWithNoNum (); 
		iconImage.gameObject.SetActive (true);
		rankText.text = itemAttr.getRankText ();
		summaryText.text = itemAttr.getSummary ();
		iconImage.sprite = itemAttr.itemIcon;
    }

	public void clearBaseItem(){
		CraftManager.Instance.clearBaseItem ();
		itemAttr = emptyItemAttr;
		iconImage.gameObject.SetActive (false);
		nameText.text = string.Empty;
		rankText.text = string.Empty;
		summaryText.text = string.Empty;
		isSet = false;

	}

	public void buttonPressed(){
		if (itemAttr.itemType != ItemType.NONE) {
			EntityManager.Instance.createItemDetail (itemAttr);
		}

	}

}
