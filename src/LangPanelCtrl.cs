/*
 * Close button handler that asks EntityManager to remove the language panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class LangPanelCtrl : MonoBehaviour {

	public void closeBtnPressed(){
		EntityManager.Instance.destroyLangPanel ();
	}

}
