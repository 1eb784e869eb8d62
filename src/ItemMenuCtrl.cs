/*
 * Action menu for one inventory item. setItemAttr runs once: it fills the info text, the localized
 * labels and the button states, then shows the panel. setItemMenu decides by item type which of
 * equip, use, shortcut and sell can be pressed. Most handlers close the menu through EntityManager
 * and pass the item to PlayerManager, UIManager or a follow-up selection menu. The favorite toggle
 * reruns setItemMenu so that the sell button follows the flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemMenuCtrl : MonoBehaviour {
	[SerializeField]
	private ItemAttr itemAttr;
	[SerializeField]
	private GameObject thisPanel;
	[SerializeField]
	private Text infoText;
	[SerializeField]
	private Button eqpBtn;
	[SerializeField]
	private Button useBtn;
	[SerializeField]
	private Button scBtn;
	[SerializeField]
	private Button sellBtn;
	[SerializeField]
	private Toggle favTgl;
	[SerializeField]
	private bool isSet;

	//add for multi language
	[SerializeField]
	private Text eqpBtnText;
	[SerializeField]
	private Text useBtnText;
	[SerializeField]
	private Text scBtnText;
	[SerializeField]
	private Text sellBtnText;
	[SerializeField]
	private Text closeBtnText;

	public void setItemAttr(ItemAttr ia){
		if (!isSet) {
			itemAttr = ia;
			setItemInfo ();
			// setLang must run before setItemMenu, because enableBtns may replace the equip and
			// shortcut labels with other text; running setLang afterwards would undo that.
			setLang ();
			setItemMenu ();
			thisPanel.SetActive (true);
			isSet = true;
		} else {
			return;
		}
	}

	private void setItemInfo(){
		infoText.text = itemAttr.getItemInfo ();
	}

	private void setItemMenu(){
		ItemType it = itemAttr.itemType;
		favTgl.isOn = itemAttr.isFavorite;
		//addting switch statement in order to fit to each itemtype
		switch (it) {
		case ItemType.WEAPON:
			enableBtns (true, false, false,true);
			break;
		case ItemType.SHIELD:
			enableBtns (true, false, false,true);
			break;
		case ItemType.ACC:
			enableBtns(true,false,false,true);
			break;
		case ItemType.SUB:
			enableBtns(false,true,true,true);
			break;
		case ItemType.CSM:
			enableBtns (false, true, true,true);
			break;
		case ItemType.MAT:
			enableBtns (false, false, false,true);
			break;
		// Any other item type leaves the buttons as they were; only the favorite toggle is
		// updated.
		default:
			break;
		}
	}

	// favorite items can't be sold
	private void enableBtns(bool eqpItem, bool useItem, bool scItem, bool sellItem){
		// A favorite item overrides sellItem, so a favorite WEAPON gets (true, false, false, true)
		// but its sell button is still disabled.
		eqpBtn.interactable = eqpItem;
		useBtn.interactable = useItem;
		scBtn.interactable = scItem;
		if (itemAttr.isFavorite) {
			sellBtn.interactable = false;
		} else {
			sellBtn.interactable = sellItem;
		}
		// Equipped items, with a flag above -1, get the menuBtn2 label. The shortcut label and
		// shortcutBtnPressed both test shortcutFlg > 0, so the two stay in step.
		if (itemAttr.equipFlg > -1) {
			eqpBtn.GetComponentInChildren<Text>().text = DatabaseManager.Instance.getMultiLang("menuBtn2");
		}
		if (itemAttr.shortcutFlg > 0) {
			scBtn.GetComponentInChildren<Text>().text = DatabaseManager.Instance.getMultiLang("menuBtn5");
		}
	}

	public void closeItemMenu(){
		EntityManager.Instance.destroyItemMenu ();
	}

	public void equipBtnPressed(){
		// An equipped item is unequipped instead. An accessory first needs a slot, so it opens a
		// slot selection menu rather than being equipped directly.
		if (itemAttr.equipFlg > -1) {
			closeItemMenu ();
			UIManager.Instance.unequipItemMsg (itemAttr);
			PlayerManager.Instance.unequipItem (itemAttr);
		} else {
			if(itemAttr.itemType == ItemType.ACC){
				closeItemMenu ();
				UIManager.Instance.selectEquipPlaceMsg();
				UIManager.Instance.showMenuPanel (0);
				EntityManager.Instance.createAccSelectMenu (itemAttr);
			}else{
				PlayerManager.Instance.equipItem (itemAttr);
				closeItemMenu ();
			}
		}
	}

	public void useBtnPressed(){
		itemAttr.useItem ();
		closeItemMenu ();
	}

	public void shortcutBtnPressed(){
		// With shortcutFlg above 0 the item is passed to initShortCut; otherwise a shortcut slot
		// selection menu opens.
		if (itemAttr.shortcutFlg > 0) {
			closeItemMenu ();
			PlayerManager.Instance.initShortCut (itemAttr);
		} else {
			closeItemMenu ();
			UIManager.Instance.selectScPlaceMsg();
			UIManager.Instance.showMenuPanel (0);
			EntityManager.Instance.createScSelectMenu (itemAttr);
		}
	}

	public void sellBtnPressed(){
		EntityManager.Instance.createSellItemDialog (itemAttr);
	}

	/// <summary>
	/// Turning a favorite off is not applied here. The toggle is forced back on and
	/// FavDisableDialogCtrl asks first; on OK it clears the flag and rebuilds this menu.
	/// </summary>
	public void favBtnPressed(bool isOn){
		if (itemAttr.isFavorite && !isOn) {
			favTgl.isOn = true;
			UIManager.Instance.showFavDisableDialog (itemAttr);
		} else {
			// Any other change is applied at once, and setItemMenu reruns so that the sell button
			// follows the new flag.
			itemAttr.setFavFlg (isOn);
			setItemMenu ();
		}

	}

	//method for multilingual

	public void setLang(){
		// Base labels for the five buttons; enableBtns may later replace the equip and shortcut
		// labels.
		eqpBtnText.text = DatabaseManager.Instance.getMultiLang ("menuBtn1");
		useBtnText.text = DatabaseManager.Instance.getMultiLang ("menuBtn3");
		scBtnText.text = DatabaseManager.Instance.getMultiLang ("menuBtn4");
		sellBtnText.text = DatabaseManager.Instance.getMultiLang ("menuBtn6");
		closeBtnText.text = DatabaseManager.Instance.getMultiLang ("menuBtn7");
	}

}
