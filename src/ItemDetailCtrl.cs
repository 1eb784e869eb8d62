/*
 * Read-only item info panel. The first setItemAttr fills the text from getItemInfo and later calls
 * are ignored; closing goes through EntityManager's item menu removal.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemDetailCtrl : MonoBehaviour {
	[SerializeField]
	private ItemAttr itemAttr;
	[SerializeField]
	private Text infoText;
	[SerializeField]
	private bool isSet;

	public void setItemAttr(ItemAttr ia){
		if (!isSet) {
			itemAttr = ia;
			setItemInfo ();
			isSet = true;
		} else {
			return;
		}
	}

	private void setItemInfo(){
		infoText.text = itemAttr.getItemInfo ();
	}

	public void closeItemMenu(){
		EntityManager.Instance.destroyItemMenu ();
	}

}
