/*
 * Five-digit quantity picker for buying, selling, forging or research. A setItemAttr variant
 * stores the item and type, resets the count to zero, adds the caller's callback and may preset
 * one or two caps. Each digit button adds its value to the count, clamps the result between zero
 * and a maximum for the type, with an alert when the top is hit, and redraws the digits and the
 * total line. OK passes the count to the callback, a tap outside passes 0, and both close the
 * dialog through EntityManager.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class NumSelectDialogCtrl : MonoBehaviour {
	[SerializeField]
	private ItemAttr itemAttr;
	public bool isSet;
	[SerializeField]
	private int currentNum = 0;
	[SerializeField]
	private List<Text> currentNumText;
	[SerializeField]
	private Text descriptionLabel;
	[SerializeField]
	private Text itemNumText;
	private numCallback currentCallback;
	public delegate void numCallback(int selectedNum);
	private NumSelectType numSelectType = NumSelectType.NONE;
	[SerializeField]
	private int limitNum1 = 99999;
	[SerializeField]
	private int limitNum2 = 99999;

	public void setItemAttr(ItemAttr ia, numCallback callback, NumSelectType type){
		itemAttr = ia;
		currentNum = 0;
		numSelectType = type;
		// The callback is combined with +=, so every callback added to this dialog receives the
		// number.
		currentCallback += callback;
		descriptionLabel.text = UIManager.Instance.numSelectDialogLabel ();
		tUpdateItemNumText ();
		isSet = true;
	}

	public void setItemAttrWithLimit(ItemAttr ia, numCallback callback,NumSelectType type, int limitOfPurchaseNum){
		limitNum1 = limitOfPurchaseNum;
		setItemAttr (ia, callback, type);
	}

	/// <summary>
	/// numBtnPressed folds both caps in with Mathf.Min; for example, caps of 5 and 3 with 10 items
	/// owned give a research maximum of 3.
	/// </summary>
	public void setItemAttrWithLimit(ItemAttr ia, numCallback callback,NumSelectType type, int limitByForgeLimit,int limitOfStoneNum){
		limitNum1 = limitByForgeLimit;
		limitNum2 = limitOfStoneNum;
		setItemAttr (ia, callback, type);
	}

	public void closeBtnPressed(){
		EntityManager.Instance.destroyNumSelectDialog ();
	}
	/// <summary>
	/// A tap outside reports 0, which MatItemBtnCtrl treats as nothing chosen.
	/// </summary>
	public void outOfDialogPressed(){
		if (currentCallback != null) {
			currentCallback (0);
		} else {
			Debug.Log ("Callback is not set.");
		}
		closeBtnPressed ();
	}

	public void numBtnPressed(int num){
		// The count grows before it is clamped, so an over-limit press lands exactly on the
		// maximum: 7 plus 10 with a maximum of 9 gives 9 and an alert.
		currentNum += num;
		int maxLimitNum = 99999;
		// limit setting
		switch (numSelectType) {
		case NumSelectType.PURCHASE:
			// Integer division runs first, so the result is already floored: 250 money at 100 each
			// gives 2. A nonzero crystal price divides the crystals instead.
			limitNum1 = itemAttr.itemPriceStone > 0 ? GameManager.Instance.stoneNum / itemAttr.itemPriceStone : Mathf.RoundToInt (GameManager.Instance.moneyNum / itemAttr.itemPrice) ;
			// The owned count is subtracted to keep the stack within 99999 for materials or 999
			// for other items; owning 990 of a weapon caps the purchase at 9.
			if (itemAttr.itemType == ItemType.MAT) {
				maxLimitNum = Mathf.Min (99999 - ItemManager.Instance.getItemNum (itemAttr.itemId), limitNum1, limitNum2);
			} else {
				maxLimitNum = Mathf.Min (999 - ItemManager.Instance.getItemNum (itemAttr.itemId), limitNum1, limitNum2);
			}
			currentNum = tClampWithMsg (currentNum, 0, maxLimitNum, UIManager.Instance.purchaseNumLimitStr ());
			break;
		case NumSelectType.SELL:
			// Selling is capped only by the amount owned.
			maxLimitNum = itemAttr.itemNum;
			currentNum = tClampWithMsg (currentNum, 0, maxLimitNum, UIManager.Instance.sellNumLimitStr ());
			break;
		case NumSelectType.FORGE:
			// Forging is also capped by the stones in hand.
			maxLimitNum = Mathf.Min (itemAttr.itemNum, GameManager.Instance.stoneNum, limitNum1, limitNum2);
			currentNum = tClampWithMsg (currentNum, 0, maxLimitNum, UIManager.Instance.craftNumLimitStr ());
			break;
		case NumSelectType.RESEARCH:
			maxLimitNum = Mathf.Min (itemAttr.itemNum, limitNum1, limitNum2);
			currentNum = tClampWithMsg (currentNum, 0, maxLimitNum, UIManager.Instance.craftNumLimitStr ());
			break;
		// Any other type leaves the count unclamped here; only the display clamps it to 0–99999.
		default:
			break;
		}
		tSetNumText (currentNum);
		tUpdateItemNumText ();
	}
	public void okBtnPressed(){
		if (currentCallback != null) {
			currentCallback (currentNum);
		} else {
			Debug.Log ("Callback is not set.");
		}
		closeBtnPressed ();
	}

	public void clearBtnPressed(){
		currentNum = 0;
		tSetNumText (currentNum);
		tUpdateItemNumText ();
	}

	private void tSetNumText(int num){
		// D5 zero-pads to five digits, so 42 becomes "00042" and each character fills one Text
		// slot from left to right; currentNumText needs at least five entries.
		num = Mathf.Clamp (num, 0, 99999);
		string numString = num.ToString ("D5");
		for (int i = 0; i < 5; i++) {
			currentNumText [i].text = numString.Substring (i, 1);
		}
	}
	private void tUpdateItemNumText(){
		switch (numSelectType) {
		case NumSelectType.PURCHASE:
			if (itemAttr.itemPriceStone > 0) {
				itemNumText.text = UIManager.Instance.numSelectTotal () + " " + itemAttr.itemPriceStone + "C x " + currentNum + " = " + itemAttr.itemPriceStone * currentNum + "C";
			} else {
				itemNumText.text = UIManager.Instance.numSelectTotal () + " " + itemAttr.itemPrice + "G x " + currentNum + " = " + itemAttr.itemPrice * currentNum + "G";
			}
			break;
		case NumSelectType.SELL:
			// The unit sell price is half the item price rounded up, so a price of 75 gives 38.
			int tempInt = Mathf.CeilToInt(itemAttr.itemPrice/2.0f);
			itemNumText.text = UIManager.Instance.numSelectTotal () + " " + tempInt + "G x " + currentNum + " = " + tempInt * currentNum + "G";
			break;
		case NumSelectType.FORGE:
			// Shows the amount left after this selection; 10 owned with 3 chosen shows [7].
			itemNumText.text = itemAttr.itemName + "[" + (itemAttr.itemNum - currentNum) + "]";
			break;
		case NumSelectType.RESEARCH:
			itemNumText.text = itemAttr.itemName + "[" + (itemAttr.itemNum - currentNum) + "]";
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Only the upper bound shows an alert; a value below min is raised without one.
	/// </summary>
	private int tClampWithMsg(int value, int min, int max, string str){
		if (value < min) {
			value = min;
		}
		else if (max < value) {
			value = max;
			EntityManager.Instance.showAlartMsgDialog (str);
		}
		return value;
	}

}
