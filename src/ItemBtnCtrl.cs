/*
 * List entry for one inventory item. The first setItemAttr call stores the item and fills in its
 * name, icon, rank, summary and badges; later calls are ignored. A press opens the item menu for
 * that item.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemBtnCtrl : MonoBehaviour {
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
		}
	}

	private void setBtn(){
		nameText.text = itemAttr.getName ();
		iconImage.sprite = itemAttr.itemIcon;

		rankText.text = itemAttr.getRankText();
		summaryText.text = itemAttr.getSummary();

		updateIcons ();
	}

	public void buttonPressed(){
		EntityManager.Instance.createItemMenu (itemAttr);
	}

	/// <summary>
	/// Rewrites only the name text from getName; rank, summary and badges stay as they are.
	/// </summary>
	public void updateItemNum(){
		nameText.text = itemAttr.getName ();
	}

	/// <summary>
	/// A flag above -1 shows its badge, so a value of 0 counts as set; for example, equipFlg 0
	/// shows eqpImage and -1 hides it.
	/// </summary>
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
		
}
