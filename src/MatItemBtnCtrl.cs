/*
 * Toggle entry in the crafting material list. Its parent MatItemPanelCtrl, set through
 * setMatItemPanelCtrl, shows item info on pointer down and recounts the selection after every
 * change. On a click, equipable items only toggle. Other items also get a quantity: forge, polish
 * and research materials open a number dialog, whose callback stores the chosen count and turns
 * the toggle back on, and the rest take a count of one. The chosen count is shown in red after the
 * name.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MatItemBtnCtrl : MonoBehaviour, IPointerClickHandler,IPointerDownHandler{

	[SerializeField]
	private Toggle thisToggle;
	private MatItemPanelCtrl parentMatItemPanelCtrl;

	[SerializeField]
	private Text nameText;
	[SerializeField]
	private Image iconImage;
	[SerializeField]
	private Text rankText;
	[SerializeField]
	private Text summaryText;

	[SerializeField]
	private GameObject eqpImage;
	[SerializeField]
	private GameObject scImage;
	[SerializeField]
	private GameObject favImage;



	[SerializeField]
	private ItemAttr itemAttr;
	[SerializeField]
	private bool isSet;


	public void setItemAttr(ItemAttr ia){
		if(!isSet){
			itemAttr = ia;
			isSet = true;
			setBtn ();
		}else{
			Debug.Log ("you tried to set " + ia.getName () + " but itemAttr:" + itemAttr.getName () + " is already set.");
		}
	}

	/// <summary>
	/// MatItemPanelCtrl reads this for each toggled-on button when it builds the selected list.
	/// </summary>
	public ItemAttr getItemAttr(){
		return itemAttr;
	}

	public void setToggleGroup(ToggleGroup toggleGroup){
		thisToggle.group = toggleGroup;
	}

	public void setMatItemPanelCtrl(MatItemPanelCtrl mipc){
		parentMatItemPanelCtrl = mipc;
	}

	private void setBtn(){
		nameText.text = itemAttr.getName ();
		iconImage.sprite = itemAttr.itemIcon;

		rankText.text = itemAttr.getRankText();
		summaryText.text = itemAttr.getSummary();

		updateIcons ();
	}


	public void buttonPressed(){
		if (itemAttr.isEquipable) {
			parentMatItemPanelCtrl.setItemInfo (itemAttr);
			// checkCurrentMatTotalNum returns false once more than the limit are on, so the toggle
			// that went over is switched back off.
			if (!parentMatItemPanelCtrl.checkCurrentMatTotalNum ()) {
				thisToggle.isOn = false;
			}
		}else{
			if (thisToggle.isOn) {
				// Checks without updating the count text, since the toggle may still be turned off
				// below.
				if (!parentMatItemPanelCtrl.checkCurrentMatTotalNum (false)) {
					thisToggle.isOn = false;
				} else {
					if (itemAttr.itemSubType == SubType.forge || itemAttr.itemSubType == SubType.polish) {
						// The toggle stays off until the dialog answers, and getNumCallback turns
						// it on only for a count above zero. The dialog limits are the base item's
						// forge number and the stones in hand.
						thisToggle.isOn = false;
						EntityManager.Instance.createNumSelectDialog (itemAttr, getNumCallback, NumSelectType.FORGE, CraftManager.Instance.getCurrentBaseItemForgeNum (), GameManager.Instance.stoneNum);
					} else if (itemAttr.itemSubType == SubType.research) {
						thisToggle.isOn = false;
						EntityManager.Instance.createNumSelectDialog (itemAttr, getNumCallback, NumSelectType.RESEARCH, CraftManager.Instance.getCurrentBaseItemResearchLimit (), GameManager.Instance.stoneNum);
					} else {
						// Other materials count as one unit each: selecting and then deselecting
						// moves selectedNum from 0 to 1 and back to 0.
						itemAttr.setSelectedNum (1);
						parentMatItemPanelCtrl.checkCurrentMatTotalNum ();
						nameText.text = tGetNameWithSelectedNum ();
					}
				}
			} else {
				// Deselecting resets the count to zero, restores the plain name and recounts.
				parentMatItemPanelCtrl.setItemInfo (itemAttr);
				itemAttr.setSelectedNum (0);
				nameText.text = itemAttr.getName ();
				parentMatItemPanelCtrl.checkCurrentMatTotalNum ();
			}
		}
	}

	/// <summary>
	/// NumSelectDialogCtrl calls this on OK, or with 0 on a tap outside the dialog. A 0 leaves the
	/// toggle off, and the total is recounted either way.
	/// </summary>
	public void getNumCallback(int num){
		parentMatItemPanelCtrl.setItemInfo (itemAttr);
		itemAttr.setSelectedNum (num);
		nameText.text = tGetNameWithSelectedNum ();
		if (num > 0) {
			thisToggle.isOn = true;
		}
		parentMatItemPanelCtrl.checkCurrentMatTotalNum ();
	}

	public void updateItemNum(){
		nameText.text = itemAttr.getName ();
	}

	public void updateIcons(){
		if (itemAttr.equipFlg > -1) {
			eqpImage.SetActive (true);
		} else {
			eqpImage.SetActive (false);
		}
		if (itemAttr.shortcutFlg > -1) {
			scImage.SetActive (true);
		} else {
			scImage.SetActive (false);
		}
		if (itemAttr.isFavorite) {
			favImage.SetActive (true);
		} else {
			favImage.SetActive (false);
		}
	}

	public void OnPointerClick(PointerEventData eventData) {
		buttonPressed ();
	}

	/// <summary>
	/// Pointer down comes before the click, so the info panel updates even when the press is
	/// dragged off and no click follows.
	/// </summary>
	public void OnPointerDown(PointerEventData eventData) {
		parentMatItemPanelCtrl.setItemInfo (itemAttr);
	}

	/// <summary>
	/// For example, a selected count of 3 gives the name followed by a red "-3", and a count of 0
	/// gives the plain name.
	/// </summary>
	private string tGetNameWithSelectedNum(){
		if (itemAttr.getSelectedNum () > 0) {
			return itemAttr.getName () + " <color=red>-" + itemAttr.getSelectedNum () + "</color>";
		}
		return itemAttr.getName ();
	}
}
