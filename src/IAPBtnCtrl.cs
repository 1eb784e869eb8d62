/*
 * Price button for one tier. On Start it shows the tier's price from IAPManager; a press starts
 * buying that consumable and closes the menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class IAPBtnCtrl : MonoBehaviour {
	public Text priceText;

	public TierType tierType;

	// Use this for initialization
	void Start () {
		priceText.text = IAPManager.Instance.getProductPriceString (tierType);
	}

	public void setPriceText(string price){
		priceText.text = price;
	}

	public void buttonPressed(){
		IAPManager.Instance.BuyConsumable (tierType);
		EntityManager.Instance.destroyIAPMenu ();
	}
}
