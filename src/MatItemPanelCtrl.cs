/*
 * Material picker for crafting on a base item. createMatItemList picks the candidates from
 * ItemManager by the kind of base item: polish materials for accessories, rank-up or forge
 * materials for other equipment depending on whether plusValue has reached forgeLimit, and
 * research materials for researchable non-equipment. EntityManager then builds one toggle button
 * per candidate. Those buttons call back into checkCurrentMatTotalNum, which rebuilds the selected
 * list from the toggles, and OK hands that list to CraftManager.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

public class MatItemPanelCtrl : MonoBehaviour {
	// to set button
	public Transform listPanel;
	public Text itemInfoText;
	public Text matNumText;
	public ItemAttr itemAttr;
	[SerializeField]
	private ScrollRect listScrollRect;

	private int limitNum = 10;

	// list of buttons
	private List<GameObject> currentBtns = new List<GameObject>();


	// list of current materials
	[SerializeField]
	private List<ItemAttr> currentSelectedItemList = new List<ItemAttr>();

	public void createMatItemList(ItemAttr ia){
		// init
		itemAttr = ia;
		List<ItemAttr> forgeMaterialList = new List<ItemAttr>();
		// get materials list
		if (itemAttr.isEquipable) {
			if (itemAttr.itemType == ItemType.ACC) {
				forgeMaterialList = ItemManager.Instance.getPolishMatList (itemAttr.itemRank,itemAttr.itemType);
			} else {
				if (itemAttr.plusValue >= itemAttr.forgeLimit) {
					forgeMaterialList = ItemManager.Instance.getRankUpMatList (itemAttr.itemRank, itemAttr.itemType);
				} else {
					forgeMaterialList = ItemManager.Instance.getForgeMatList (itemAttr.itemRank, itemAttr.itemType);
				}
			}
		} else {
			if (itemAttr.canResearch) {
				forgeMaterialList = ItemManager.Instance.getResearchMatList (itemAttr.itemRank);
				// Research candidates with a count of zero are dropped. Favorites are dropped for
				// every kind, and the base item itself is removed so it cannot be its own
				// material.
				forgeMaterialList = forgeMaterialList.Where (x => x.itemNum > 0).ToList ();
			}
		}
		forgeMaterialList = forgeMaterialList.Where (x => x.isFavorite == false).ToList ();
		forgeMaterialList.Remove (ia);

		EntityManager.Instance.createMatItemBtns (forgeMaterialList,listPanel,this);
	}

	/// <summary>
	/// Rebuilds from the forge or research list only, without the accessory, rank-up, count or
	/// favorite filters of createMatItemList, then scrolls the list back to the top.
	/// </summary>
	public void recreateBaseItemList(int sortNum){
		// get materials list
		List<ItemAttr> forgeMaterialList = new List<ItemAttr>();
		if (itemAttr.isEquipable) {
			forgeMaterialList = ItemManager.Instance.getForgeMatList (itemAttr.itemRank, itemAttr.itemType);	
		} else if (itemAttr.canResearch) {
			forgeMaterialList = ItemManager.Instance.getResearchMatList (itemAttr.itemRank);
		}
		forgeMaterialList.Remove (itemAttr);
		EntityManager.Instance.createMatItemBtns (forgeMaterialList,listPanel,this);
		listScrollRect.verticalNormalizedPosition = 1f;
	}

	public void closeMatItemPanel(){
		EntityManager.Instance.destroyCraftPanel ();
	}

	public void okBtnPressed(){
		// With nothing selected, CraftManager keeps the materials it already had; the panel closes
		// in both cases.
		if (currentSelectedItemList.Count < 1) {
		} else {
			CraftManager.Instance.setMatItems (currentSelectedItemList);
			EntityManager.Instance.createSelectedMatItemBtns (currentSelectedItemList);
		}
		closeMatItemPanel ();
	}

	public void setItemInfo(ItemAttr ia){
		itemInfoText.text = ia.getCraftInfo(itemInfoText.fontSize);
	}

	public bool checkCurrentMatTotalNum(){
		return checkCurrentMatTotalNum (true);
	}
	/// <summary>
	/// The selected list is rebuilt from scratch on every call from the buttons in
	/// EntityManager.craftMatBtnList, keeping at most limitNum (10) items in list order.
	/// </summary>
	public bool checkCurrentMatTotalNum(bool updateUI){
		int totalNum = 0;
		currentSelectedItemList.Clear ();
		// calcrate total num
		foreach(GameObject tempBtn in EntityManager.Instance.craftMatBtnList){
			if (tempBtn.GetComponent<Toggle> ().isOn) {
				totalNum++;
				if (totalNum <= limitNum) {
					currentSelectedItemList.Add (tempBtn.GetComponent<MatItemBtnCtrl> ().getItemAttr ());
				}
			}
		}
		// With 11 toggles on, the first 10 are kept, the limit message shows and false is returned
		// so that the caller turns the last toggle off. Exactly 10 shows the count in red, and
		// fewer show it in plain text.
		if (totalNum > limitNum) {
			UIManager.Instance.matNumLimitMsg (limitNum);
			return false;
		}else if(totalNum >= limitNum){
			if (updateUI) {
				matNumText.text = "<color=red>" + totalNum.ToString () + " selected</color>";
			}
		}else{
			if (updateUI) {
				matNumText.text = totalNum.ToString () + " selected";
			}
		}
		return true;
	}
}
