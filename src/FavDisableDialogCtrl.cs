/*
 * Confirmation dialog for clearing an item's favorite flag. OK clears the flag, rebuilds the item
 * menu so its buttons match, then closes; cancel only closes.
 */
using UnityEngine;
using UnityEngine.UI;

public class FavDisableDialogCtrl : MonoBehaviour {

	[SerializeField]
	private ItemAttr itemAttr;

	[SerializeField]
	private Text confirmationText;

	public void setItemAttr(ItemAttr ia){
		itemAttr = ia;
		confirmationText.text = UIManager.Instance.favDisableMsg();
	}

	public void okBtnPressed(){
		itemAttr.setFavFlg (false);
		EntityManager.Instance.destroyItemMenu ();
		EntityManager.Instance.createItemMenu (itemAttr);
		Destroy (this.gameObject);

	}

	public void cancelBtnPressed(){
		Destroy (this.gameObject);
	}

}
