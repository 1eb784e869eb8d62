/*
 * Close button handler that asks EntityManager to remove the help panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class HelpPanelCtrl : MonoBehaviour {

	public void closeBtnPressed(){
		EntityManager.Instance.destroyHelp ();
	}

}
