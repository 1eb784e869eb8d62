/*
 * Both buttons mark the self-promotion as done and close the panel; the promo button also opens an
 * external page first.
 */
using UnityEngine;

public class PromoPanelCtrl : MonoBehaviour {

	public void promoBtnPressed(){
		Application.OpenURL ("http://promo.example/games");
		ItemManager.Instance.selfPromotionSuccess();
		EntityManager.Instance.destroySelfPromoPanel ();
	}

	public void closeBtnPressed(){
		ItemManager.Instance.selfPromotionSuccess();
		EntityManager.Instance.destroySelfPromoPanel ();
	}


}
