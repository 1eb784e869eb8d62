/*
 * Close button handler that asks EntityManager to remove the purchase menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class IAPPanelCtrl : MonoBehaviour {

	public void closeBtnPressed(){
		EntityManager.Instance.destroyIAPMenu ();
	}

}
