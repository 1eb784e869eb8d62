/*
 * Menu for assigning one item to a shortcut slot: the pressed index and stored item go to
 * PlayerManager, and the menu closes either way.
 */
using UnityEngine;

public class SCSelectCtrl : MonoBehaviour {

	[SerializeField] private ItemAttr itemAttr;

	public bool isSet = false;

	public void setItemAttr(ItemAttr ia)
	{
		itemAttr = ia;
		isSet = true;
	}

	public void closeScSelectMenu(){
		UIManager.Instance.canceledMsg ();
		EntityManager.Instance.destroyScSelectMenu ();
	}

	public void ScBtnPressed(int index){
		if (isSet) {
			PlayerManager.Instance.setShortCut (itemAttr, index);
		} else {
			Debug.Log ("itemAttr is not set.");
		}
		EntityManager.Instance.destroyScSelectMenu ();
	}


}
