/*
 * Holds one inventory item's data and works out its display text and combat numbers. setItemParams
 * or setEqpParams fills it from a database row. For equipment, setEqpParams seeds basePropList and
 * uniquePropList, then ends with calcTotalStatus, which folds those lists into totalAtk, totalDef,
 * range, frequency and per-element attack and pushes the results into atkAttr and resAttr. Count
 * changes go through addItemNum, which clamps the stack, refreshes the bound button and shortcut,
 * and asks ItemManager to remove the item once its count reaches zero and shortcutFlg is not
 * positive. The getters render Unity rich-text strings from these fields.
 */
using UnityEngine;
using System.Collections.Generic;
using Google2u;

[System.Serializable]
public class ItemAttr {

	public ItemType itemType = ItemType.NONE;
	public SortType sortType = SortType.ALL;
	public SubType itemSubType = SubType.ALL;
	public string itemName;
	public string itemNameId;
	public int itemId;
	/// <summary>
	/// -1 until setEquipFlg stores an EquipType value or a raw flag number.
	/// </summary>
	public int equipFlg = -1;
	/// <summary>
	/// -1 by default. addItemNum and tupdateItemNum treat only positive values as a shortcut slot
	/// to refresh. setScFlg removes an empty item when this drops below zero.
	/// </summary>
	public int shortcutFlg = -1;
	public bool isEquipable;
	public bool isCountable;
	public bool canResearch;
	public bool isFavorite;
	public bool isModified;
	/// <summary>
	/// Only written by setBtnEntity; nothing in this class reads it.
	/// </summary>
	private bool isSet = false;
	/// <summary>
	/// Shared counter. tGetName shows it as an "R" level for researchable items and as a "+" forge
	/// count otherwise. tSetPlusValue turns it into the craft bonus, and it also scales effect
	/// numbers in updateItemAttr.
	/// </summary>
	public int plusValue;
	public int itemRank;
	public bool canForge;
	public int forgeLimit;
	public string itemDescription = string.Empty;
	public int researchLimit;
	/// <summary>
	/// The -1 defaults on indexR and evoID stay until setItemParams copies values from the row.
	/// getItemInfo and getCraftInfo test evoID &gt; 0.
	/// </summary>
	public int indexR = -1;
	public int evoID = -1;
	public bool canRankUp;
	public PropType forgeProp;
	public int effectnum;
	public int effectDelta;
	public List<int> forgeLimitList = new List<int> ();
	public int totalAtk;
	public int totalDef;
	/// <summary>
	/// These defaults equal the lower clamp bounds used for totalRange and totalFrq in
	/// calcTotalStatus.
	/// </summary>
	public float atkRange = 0.5f;
	public float atkFrq = 0.2f;
	public float totalRange;
	public float totalFrq;
	/// <summary>
	/// Multiplies plusValue into the craft ATK/DEF bonus in tSetPlusValue. A value of zero or below
	/// uses plusValue unscaled.
	/// </summary>
	public float growthRate = 1.0f;
	public List<Property> basePropList = new List<Property>();
	public List<Property> uniquePropList = new List<Property>();
	public List<ItemEffect> itemEffectList = new List<ItemEffect>();
	public AtkAttr atkAttr = new AtkAttr ();
	public ResistAttr resAttr = new ResistAttr ();
	/// <summary>
	/// Copied from the equipment row's six element columns. A positive sum makes calcTotalStatus
	/// split attack between plain and elemental parts. Shields also show them as resistance
	/// percentages.
	/// </summary>
	public float frRate;
	public float wnRate;
	public float thRate;
	public float icRate;
	public float ltRate;
	public float drRate;
	/// <summary>
	/// Per-element attack written by tSetTotalElmAtk. They stay at their previous values when the
	/// item has no element rates.
	/// </summary>
	public int totalFrAtk;
	public int totalWnAtk;
	public int totalThAtk;
	public int totalIcAtk;
	public int totalLtAtk;
	public int totalDrAtk;
	/// <summary>
	/// Stack count. addItemNum clamps it to 0..99999 for MAT items and 0..999 for all others.
	/// </summary>
	public int itemNum = 1 ;
	public int itemPrice;
	public int itemPriceStone;
	public GameObject itemBtnEntity;
	public int itemIconID;
	public Sprite itemIcon;
	/// <summary>
	/// Kept non-negative by setSelectedNum.
	/// </summary>
	private int selectedNum = 0;

//****------------- constructor -------------****//

	public ItemAttr () {}

//****------------- setter -------------****//

	public void setItemParams (ItemDataRow idr) {
		// A null row leaves every field untouched.
		if (idr == null) {
			return;
		}

		itemNum = 1;
		itemId = idr._index;
		itemName = DatabaseManager.Instance.getMultiLang(idr._name);
		itemNameId = idr._name;
		// Enum.Parse throws if the row's type or subtype text does not match a member name.
		itemType = (ItemType)System.Enum.Parse (typeof(ItemType), idr._type);
		itemIconID = idr._itemIcon;
		itemRank = idr._rank;
		isCountable = idr._countable;
		canResearch = idr._canResearch;
		indexR = idr._indexR;
		evoID = idr._evoID;
		effectnum = idr._effectNum;
		effectDelta = idr._effectDelta;
		itemPrice = idr._price;
		itemPriceStone = idr._stonePrice;
		// Only a non-empty description id is looked up. Otherwise the field keeps its current
		// text, which is empty by default.
		if (idr._desID != string.Empty) {
			itemDescription = DatabaseManager.Instance.getMultiLang(idr._desID);
		}
		researchLimit = idr._researchLimit;
		itemSubType = (SubType)System.Enum.Parse(typeof(SubType), idr._subType);
		// Consumables (CSM) and SUB items both sort under OTHER, materials under MAT, and any
		// other type under ALL.
		switch (itemType) {
		case ItemType.CSM:
			sortType = SortType.OTHER;
			break;
		case ItemType.SUB:
			sortType = SortType.OTHER;
			break;
		case ItemType.MAT:
			sortType = SortType.MAT;
			break;
		default:
			sortType = SortType.ALL;
			break;
		}

		itemIcon = SpriteManager.Instance.getItemIconImage (itemIconID);
	}

	/// <summary>
	/// Builds an equipment item: it copies the row, adds ATK/DEF base properties and an optional
	/// initial unique property, then picks the sort type and icon by type. For weapons and shields
	/// it also appends the craft bonus entry that tSetPlusValue later edits. The final
	/// calcTotalStatus call is needed because totalAtk and totalDef are still stale when the switch
	/// runs.
	/// </summary>
	public void setEqpParams (EquipmentDataRow edr) {
		if (edr == null) {
			return;
		}

		itemNum = 1;
		itemId = edr._index;
		itemName = DatabaseManager.Instance.getMultiLang (edr._name);
		itemNameId = edr._name;
		itemType = (ItemType)System.Enum.Parse (typeof(ItemType), edr._type);
		itemIconID = edr._itemIcon;
		itemRank = edr._rank;
		itemPrice = edr._price;
		itemPriceStone = edr._stonePrice;
		if (edr._desID != string.Empty) {
			itemDescription = DatabaseManager.Instance.getMultiLang(edr._desID);
		}
		itemSubType = (SubType)System.Enum.Parse (typeof(SubType), edr._subType);
		frRate = edr._fire;
		wnRate = edr._wind;
		thRate = edr._thunder;
		icRate = edr._ice;
		ltRate = edr._light;
		drRate = edr._dark;
		canForge = edr._canForge;
		canRankUp = edr._canRankUp;
		// Rank-up gear takes its forge limit from the row's per-rank list, indexed by itemRank, so
		// the rank must be a valid index into that list. The list is taken by reference, not
		// copied.
		if (canRankUp) {
			forgeLimitList = edr._forgeLimitList;
			forgeLimit = forgeLimitList[itemRank];
		} else {
			forgeLimit = edr._forgeLimit;
		}
		atkRange = edr._range;
		atkFrq = edr._frq;
		growthRate = edr._growthRate;

		isEquipable = true;
		//	base prop
		if (edr._atk > 0) {
			addBaseProp (new Property (PropType.ATK, edr._atk));
		}
		if (edr._def > 0) {
			addBaseProp (new Property (PropType.DEF, edr._def));
		}

		if (edr._initProperty > 0) {
			Property prop = DatabaseManager.Instance.getProperty (edr._initProperty, edr._initPropEffect);
			addUniqueProp (prop);
			// With a forge limit, the initial property becomes the forged property, and its effect
			// seeds plusValue. tSetPlusValue uses this to rewrite the effect on accessories. For
			// weapons and shields, the same plusValue becomes the starting craft bonus below.
			if (forgeLimit > 0) {
				forgeProp = prop.propType;
				plusValue = prop.propEffect;
			}
		}
		switch (itemType) {
		case ItemType.WEAPON:
			sortType = SortType.WEAPON;
			itemIcon = SpriteManager.Instance.getWeaponIconImage (itemIconID);
			basePropList.Add (new Property (PropType.CRAFT_ATK_PLUS, plusValue));
			// totalAtk here still holds its earlier value. calcTotalStatus below overwrites
			// atkAttr's base through tSetTotalAtk, and totalDef behaves the same way for shields.
			atkAttr.setBaseAtk (totalAtk);
			break;
		case ItemType.SHIELD:
			sortType = SortType.SHIELD;
			itemIcon = SpriteManager.Instance.getShieldIconImage (itemIconID);
			basePropList.Add (new Property (PropType.CRAFT_DEF_PLUS, plusValue));
			resAttr.setBaseDef (totalDef);
			// Shields copy the six rates into resAttr as resistances, while weapons use them as
			// attack splits in calcTotalStatus.
			resAttr.frRes = frRate;
			resAttr.wnRes = wnRate;
			resAttr.thRes = thRate;
			resAttr.icRes = icRate;
			resAttr.ltRes = ltRate;
			resAttr.drRes = drRate;
			break;
		case ItemType.ACC:
			sortType = SortType.ACC;
			itemIcon = SpriteManager.Instance.getAccIconImage (itemIconID);
			break;
		default:
			sortType = SortType.ALL;
			// Unknown equipment types fall back to item icon 0.
			itemIcon = SpriteManager.Instance.getItemIconImage (0);
			break;
		}
		calcTotalStatus ();
	}

	public void setItemEffect (ItemEffect ie) {
		itemEffectList.Add (ie);
	}

	public void setBtnEntity(GameObject newEntity) {
		if (!isSet) {
			itemBtnEntity = newEntity;
			isSet = true;
		} else {
			itemBtnEntity = newEntity;
			isSet = true;
		}
	}

	/// <summary>
	/// Stores the enum as an int so it shares the field with the raw setEquipFlg(int) overload,
	/// then refreshes the button icons.
	/// </summary>
	public void setEquipFlg (EquipType eType) {
		equipFlg = (int)eType;
		tUpdateIcons ();
	}

	public void setScFlg (int index) {

		shortcutFlg = index;
		tUpdateIcons ();
		// Taking an empty item off the shortcut (index below zero) is when it finally leaves the
		// inventory, because addItemNum keeps empty items while shortcutFlg is positive.
		if (shortcutFlg < 0 && itemNum <= 0) {
			ItemManager.Instance.removeItemAttr (this);
		}
	}

	public void setFavFlg (bool isOn) {
		isFavorite = isOn;
		tUpdateIcons ();
	}

	public void setModFlg (bool isOn) {
		isModified = isOn;
	}

	public void setSelectedNum (int num) {
		if (num < 0) {
			num = 0;	
		}
		selectedNum = num;
	}

//****------------- getter -------------****//

	public int getSelectedNum() {
		return selectedNum;
	}

//****------------- common func -------------****//

	public void addItemNum(int num) {
		itemNum += num;
		if (itemType == ItemType.MAT) {
			itemNum = Mathf.Clamp (itemNum, 0, 99999);
		} else {
			itemNum = Mathf.Clamp (itemNum, 0, 999);
		}
		tupdateItemNum ();
		if (shortcutFlg > 0) {
			UIManager.Instance.updateScBtn (shortcutFlg);
		} else if (itemNum <= 0) {
			ItemManager.Instance.removeItemAttr (this);
		}
	}

	public void addBaseProp (Property prop) {
		basePropList.Add (prop);
	}

	/// <summary>
	/// Merges by property type: a matching entry has the new effect added to it, so adding ATK_PLUS
	/// 5 to an existing ATK_PLUS 3 gives 8. A new type is appended only while fewer than 5 entries
	/// exist; otherwise it is dropped with a log line. The merged entry is modified in place, so
	/// the list keeps the object reference.
	/// </summary>
	public void addUniqueProp (Property prop) {
		Property foundProp = uniquePropList.Find (x => x.propType == prop.propType);
		if (foundProp != null) {
			foundProp.propEffect += prop.propEffect;
		} else if (uniquePropList.Count >= 5) {
			Debug.Log ("これ以上特性を付与できません。");
		} else {
			uniquePropList.Add (prop);
		}
	}

	public void addUniqueProps (List<Property> propList) {
		foreach (Property prop in propList) {
			addUniqueProp (prop);
		}
	}

	public void updatePlusValue (int num) {
		tSetPlusValue(num);
	}

	/// <summary>
	/// Only rank-up gear clamps the rank to 0..forgeLimitList.Count-1 and refreshes forgeLimit from
	/// that list. Other items store any value, and getRankText shows values above 9 as max.
	/// </summary>
	public void updateRank(int num) {
		itemRank = num;
		if (canRankUp) {
			itemRank = Mathf.Clamp (itemRank, 0, forgeLimitList.Count - 1);
			forgeLimit = forgeLimitList [itemRank];
		}
	}

	/// <summary>
	/// Applies every effect in order, then consumes one unit unless an effect reported failure. Ad,
	/// review and tweet effects fail without an internet connection, and a reward effect fails when
	/// the ad call returns false. Effects before or after a failure in the same list still run.
	/// Items with no effects are never consumed. An empty stack only shows a message.
	/// </summary>
	public void useItem () {
		if (itemNum <= 0) {
			UIManager.Instance.noItemNumMsg ();
			return;
		}
		bool isUsed = true;
		if (itemEffectList.Count > 0) {
			ItemEffectType effType = ItemEffectType.NONE;
			foreach (ItemEffect eff in itemEffectList) {
				effType = eff.itemEffectType;
				switch (effType) {
				case ItemEffectType.HP_PLUS:
					PlayerManager.Instance.healHp (eff.itemEffectNum);
					tPlaySound (12);
					break;
				case ItemEffectType.ST_PLUS:
					PlayerManager.Instance.eatFood (eff.itemEffectNum);
					tPlaySound (10);
					break;
				case ItemEffectType.EMIT_FIRE:
					PlayerManager.Instance.emitFire (eff.itemEffectNum);
					tPlaySound (11);
					break;
				case ItemEffectType.EMIT_ICE:
					PlayerManager.Instance.emitIce (eff.itemEffectNum);
					tPlaySound (8);
					break;
				case ItemEffectType.EMIT_THUNDER:
					PlayerManager.Instance.emitThunder (1.5f, eff.itemEffectNum);
					tPlaySound (5);
					break;
				case ItemEffectType.EMIT_WIND:
					PlayerManager.Instance.emitWind (eff.itemEffectNum);
					tPlaySound (13, 3);
					break;
				case ItemEffectType.SHOOT_ARROW:
					PlayerManager.Instance.shootArrow(eff.itemEffectNum);
					tPlaySound (9);
					break;
				case ItemEffectType.DMG_ALL:
					PlayerManager.Instance.damageAllEnemies(eff.itemEffectNum);
					tPlaySound (4);
					break;
				case ItemEffectType.FORGE:
					break;
				case ItemEffectType.GET_REWARD:
					if (AdManager.Instance.checkInternet()) {
						isUsed = AdManager.Instance.ShowUnityAd();
					} else {
						EntityManager.Instance.showAlartMsgDialog("インターネットに接続されていません。\nNo Internet Connection.");
						isUsed = false;
					}
					break;
				case ItemEffectType.REVIEW:
					if (AdManager.Instance.checkInternet()) {
						ItemManager.Instance.showReviewSite ();
					} else {
						EntityManager.Instance.showAlartMsgDialog("インターネットに接続されていません。\nNo Internet Connection.");
						isUsed = false;
					}
					break;
				case ItemEffectType.TWEET:
					if (AdManager.Instance.checkInternet()) {
						ItemManager.Instance.showTweetSite ();
					} else {
						EntityManager.Instance.showAlartMsgDialog("インターネットに接続されていません。\nNo Internet Connection.");
						isUsed = false;
					}
					break;
				default:
					Debug.Log("未実装");
					break;
				}
			}
			// One unit is consumed per use, however many effects ran; addItemNum then handles
			// removal at zero.
			if (isUsed) {
				addItemNum (-1);
			}
		} else {
			Debug.Log("no item effect in this item.");
		}
	}

	public string getName() {
		return getName (10);
	}

	public string getName (int fontSize) {
		return tGetName (fontSize, true);
	}

	public string getNameWithNoNum () {
		return getNameWithNoNum (10);
	}

	public string getNameWithNoNum (int fontSize) {
		return tGetName (fontSize, false);
	}

	public string getItemNum () {
		return tGetItemNumOnly ();
	}

	public string getItemInfo () {
		return getItemInfo (10, 8, true);
	}

	public string getItemInfoWithNoNum () {
		return getItemInfo (10, 8, false);
	}

	/// <summary>
	/// Builds the multi-line detail text. Equipment shows ATK/DEF and element info, weapon range
	/// and frequency to one decimal, and forge limits. Other items show their effects, the
	/// description and a research or evolution limit, chosen by evoID &gt; 0. The rank line appears
	/// only for ranks above zero.
	/// </summary>
	public string getItemInfo (int itemNameSize, int propSize, bool withNum) {
		string str = tGetName (itemNameSize, withNum) + "\n";
		if (itemRank > 0) {
			str = str + "Rank:" + getRankText() + "\n";
		}
		str += "----------\n";
		if (isEquipable) {
			if (itemType == ItemType.WEAPON || itemType == ItemType.SHIELD) {
				if (totalAtk > 0) {
					str = str + tChangeFontSize ("ATK " + totalAtk.ToString (), propSize) + " ";
				}
				if (totalDef > 0) {
					str = str + tChangeFontSize ("DEF " + totalDef.ToString (), propSize) + " ";
				}
				str += tGetElmInfo ();
			}
			str += "\n";
			if (itemType == ItemType.WEAPON) {
				str = str + tChangeFontSize (UIManager.Instance.rangeStr () + " " + totalRange.ToString ("F1"), propSize) + " ";
				str = str + tChangeFontSize (UIManager.Instance.frqStr () + " " + totalFrq.ToString ("F1"), propSize) + " \n";
			}
			if (itemType == ItemType.WEAPON || itemType == ItemType.SHIELD) {
				if (canForge) {
					str += "\n" + UIManager.Instance.maxForgeNumStr () + ": " + forgeLimit + "\n";
				}
			}
			if (itemType == ItemType.ACC) {
				str += itemDescription + "\n";
				if (canForge) {
					str += "\n" + UIManager.Instance.thisAccCanCraftStr ();
					str += "\n" + UIManager.Instance.maxForgeNumStr () + ": " + forgeLimit + "\n";
				}
			}
		} else {
			str += tGetItemEffects (propSize, propSize);
			str += "\n";
			str += itemDescription + "\n";
			if (canResearch) {
				if (evoID > 0) {
					str += "\n" + UIManager.Instance.evoLvStr () + ": R" + researchLimit + "\n";
				} else {
					str += "\n" + UIManager.Instance.maxForgeNumStr () + ": R" + researchLimit + "\n";
				}
			}
		}
		return str;
	}

	/// <summary>
	/// Text for the crafting screen. For evolving research items it passes researchLimit -
	/// plusValue, e.g. 10 - 3 = 7. The research material name key is chosen by itemRank 0..9; any
	/// other rank shows "---".
	/// </summary>
	public string getCraftInfo (int itemNameSize) {
		string str = tGetName (itemNameSize, false) + "\n";
		if (isEquipable) {
			str += UIManager.Instance.maxForgeNumStr () + ": +" + forgeLimit + "\n";
			if (itemType == ItemType.WEAPON || itemType == ItemType.SHIELD) {
				str += UIManager.Instance.forgeMatStr () + "\n";
			}
			if (itemType == ItemType.ACC) {
				str += UIManager.Instance.accForgeMatStr () + "\n";
			}
		} else {
			if (canResearch) {
				if( evoID > 0) {
					str += UIManager.Instance.researchNumToEvoStr (researchLimit - plusValue) + "\n";
				} else {
					str += UIManager.Instance.researchLimitStr (researchLimit) + "\n";
				}
				string craftMatName = string.Empty;
				switch (itemRank) {
				case 0:
					craftMatName = DatabaseManager.Instance.getMultiLang("itemName801");
					break;
				case 1:
					craftMatName = DatabaseManager.Instance.getMultiLang("itemName802");
					break;
				case 2:
					craftMatName = DatabaseManager.Instance.getMultiLang("itemName803");
					break;
				case 3:
					craftMatName = DatabaseManager.Instance.getMultiLang("itemName804");
					break;
				case 4:
					craftMatName = DatabaseManager.Instance.getMultiLang("itemName805");
					break;
				case 5:
					craftMatName = DatabaseManager.Instance.getMultiLang("itemName806");
					break;
				case 6:
					craftMatName = DatabaseManager.Instance.getMultiLang("itemName807");
					break;
				case 7:
					craftMatName = DatabaseManager.Instance.getMultiLang("itemName808");
					break;
				case 8:
					craftMatName = DatabaseManager.Instance.getMultiLang("itemName809");
					break;
				case 9:
					craftMatName = DatabaseManager.Instance.getMultiLang("itemName810");
					break;
				default:
					craftMatName = "---";
					break;
				}
				str += UIManager.Instance.researchMatStr (craftMatName) + "\n";
			} else {
				str += string.Empty + itemDescription;
			}
		}
		return str;
	}

	/// <summary>
	/// Ranks 1-3 give that many goldColor stars. Ranks 4-6 add (rank - 3) silverColor stars after
	/// three gold ones, and ranks 7-9 add (rank - 6) bronzeColor stars after six. Rank 0 gives an
	/// empty string, and every other value, including negatives, gives the bronze "★max" mark.
	/// </summary>
	public string getRankText() {
		string str = string.Empty;
		string goldColor = "yellow";
		string silverColor = "orange";
		string bronzeColor = "red";
		switch (itemRank) {
		case 0:
			break;
		case 1:
			str = "<color=" + goldColor + ">" + "★" + "</color>";
			break;
		case 2:
			str = "<color=" + goldColor + ">" + "★★" + "</color>";
			break;
		case 3:
			str = "<color=" + goldColor + ">" + "★★★" + "</color>";
			break;
		case 4:
			str = "<color=" + goldColor + ">" + "★★★" + "</color>";
			str = str + "<color=" + silverColor + ">" + "★" + "</color>";
			break;
		case 5:
			str = "<color=" + goldColor + ">" + "★★★" + "</color>";
			str = str + "<color=" + silverColor + ">" + "★★" + "</color>";
			break;
		case 6:
			str = "<color=" + goldColor + ">" + "★★★" + "</color>";
			str = str + "<color=" + silverColor + ">" + "★★★" + "</color>";
			break;
		case 7:
			str = "<color=" + goldColor + ">" + "★★★" + "</color>";
			str = str + "<color=" + silverColor + ">" + "★★★" + "</color>";
			str = str + "<color=" + bronzeColor + ">"  + "★" + "</color>";
			break;
		case 8:
			str = "<color=" + goldColor + ">" + "★★★" + "</color>";
			str = str + "<color=" + silverColor + ">" + "★★★" + "</color>";
			str = str + "<color=" + bronzeColor + ">"  + "★★" + "</color>";
			break;
		case 9:
			str = "<color=" + goldColor + ">" + "★★★" + "</color>";
			str = str + "<color=" + silverColor + ">" + "★★★" + "</color>";
			str = str + "<color=" + bronzeColor + ">"  + "★★★" + "</color>";
			break;
		default:
			str = "<color=" + bronzeColor + ">" + "★max" + "</color>";
			break;
		}

		return str;
	}

	public string getSummary() {
		// The summary is produced only for Japanese; every other language gets an empty string.
		if (GameManager.Instance.getLang () != Language.JA) {
			return string.Empty;
		}
		string summ = string.Empty;
		if (itemType == ItemType.WEAPON) {
			summ = "ATK" + totalAtk + " " + tGetElmInfo () + " (" + totalRange.ToString ("F1") + "/" + totalFrq.ToString ("F1") + ")";
		} else if (itemType == ItemType.SHIELD) {
			summ = "DEF" + totalDef + " " + tGetElmInfo ();
		} else if (itemType == ItemType.ACC) {
			summ = tGetUniquePropSummary ();
		} else if (itemType == ItemType.CSM) {
			summ = tGetItemEffectsSummary ();
		} else if (itemType == ItemType.SUB) {
			summ = tGetItemEffectsSummary ();
		} else {
			summ = itemType.ToString ();
		}
		return summ;
	}

	/// <summary>
	/// Recomputes totals from the property lists, so it must run again after those lists or
	/// plusValue change. Example: base ATK 100, CRAFT_ATK_PLUS 10 and a unique ATK_RATE 20 give
	/// ceil(110 * 1.2) = 132. Range and frequency are the item's base values plus 0.1 per RANGE/FRQ
	/// point, clamped to 0.5..5.0 and 0.2..4.0; e.g. atkRange 0.5 with RANGE_PLUS 3 gives 0.8.
	/// </summary>
	public void calcTotalStatus() {
		int tempAtk = 0;
		float atkRate = 1.0f;
		int tempDef = 0;
		float defRate = 1.0f;
		float tempRange = 0;
		float tempFrq = 0;
		int score = 0;

		foreach (Property prop in basePropList) {
			if (prop.propType == PropType.ATK) {
				tempAtk += prop.propEffect;
				// Records the raw ATK base value, which later serves as the floor for the reduced
				// plain attack of elemental gear.
				score = prop.propEffect;
			} else if (prop.propType == PropType.CRAFT_ATK_PLUS) {
				tempAtk += prop.propEffect;
			} else if (prop.propType == PropType.DEF) {
				tempDef += prop.propEffect;
			} else if (prop.propType == PropType.CRAFT_DEF_PLUS) {
				tempDef += prop.propEffect;
			}
		}
		foreach (Property up in uniquePropList) {
			if (up.propType == PropType.ATK_PLUS) {
				tempAtk += up.propEffect;
			} else if (up.propType == PropType.ATK_MINUS) {
				tempAtk -= up.propEffect;
			} else if (up.propType == PropType.DEF_PLUS) {
				tempDef += up.propEffect;
			} else if (up.propType == PropType.DEF_MINUS) {
				tempDef -= up.propEffect;
			} else if (up.propType == PropType.ATK_RATE) {
				atkRate += (up.propEffect * 0.01f);
			} else if (up.propType == PropType.DEF_RATE) {
				defRate += (up.propEffect * 0.01f);
			} else if (up.propType == PropType.RANGE_PLUS) {
				tempRange += (up.propEffect * 0.1f);
			} else if (up.propType == PropType.RANGE_MINUS) {
				tempRange -= (up.propEffect * 0.1f);
			} else if (up.propType == PropType.FRQ_PLUS) {
				tempFrq += (up.propEffect * 0.1f);
			} else if (up.propType == PropType.FRQ_MINUS) {
				tempFrq -= (up.propEffect * 0.1f);
			}
		}
		// Rates multiply after the flat sums. Results are rounded up, then clamped so
		// minus-properties cannot push a total below zero.
		tempAtk = Mathf.CeilToInt(tempAtk * atkRate);
		tempDef = Mathf.CeilToInt(tempDef * defRate);
		tempAtk = Mathf.Clamp (tempAtk, 0, 1000000000);
		tempDef = Mathf.Clamp (tempDef, 0, 1000000000);
		tempRange = Mathf.Clamp(atkRange + tempRange, 0.5f, 5.0f);
		tempFrq = Mathf.Clamp(atkFrq + tempFrq, 0.2f, 4.0f);

		// Elemental gear lowers plain attack by the summed rates but never below the base ATK.
		// Example: 132 ATK with a rate of 0.3 gives ceil(132 * 0.7) = 93, which is raised to the
		// base 100. The element attacks are then taken from the full 132, e.g. ceil(132 * 0.3) =
		// 40.
		if (tCheckElement () > 0) {
			int elmAtk = 0;
			float atkDown = 1.0f - tCheckElement ();
			elmAtk = Mathf.CeilToInt(tempAtk * atkDown);
			elmAtk = elmAtk < score ? score : elmAtk;
			tSetTotalAtk ( elmAtk);
			tSetTotalElmAtk (tempAtk);
		} else {
			tSetTotalAtk (tempAtk);
		}
		tSetTotalDef (tempDef);
		totalRange = tempRange;
		totalFrq = tempFrq;
	}

	/// <summary>
	/// MemberwiseClone shares forgeLimitList, itemBtnEntity and the icon. atkAttr, resAttr and
	/// the prop and effect lists are deep-copied.
	/// </summary>
	public ItemAttr Clone () {
		ItemAttr newAttr = (ItemAttr)this.MemberwiseClone ();
		newAttr.atkAttr = new AtkAttr ();
		newAttr.atkAttr.setBaseAtk (atkAttr.baseAtk);
		newAttr.atkAttr.setElmAtk (atkAttr.frAtk, atkAttr.wnAtk, atkAttr.thAtk, atkAttr.icAtk, atkAttr.ltAtk, atkAttr.drAtk);
		newAttr.resAttr = new ResistAttr ();
		newAttr.resAttr.setBaseDef (resAttr.baseDef);
		newAttr.resAttr.setElmRes (resAttr);
		List<Property> baseList = new List<Property> ();
		foreach (Property prop in basePropList) {
			baseList.Add (prop.Clone ());
		}
		newAttr.basePropList = baseList;
		List<Property> uniqueList = new List<Property> ();
		foreach (Property prop in uniquePropList) {
			uniqueList.Add (prop.Clone ());
		}
		newAttr.uniquePropList = uniqueList;
		// This local shares the field's name, so the loop below needs this.itemEffectList to read
		// the original list.
		List<ItemEffect> itemEffectList = new List<ItemEffect> ();
		foreach (ItemEffect itef in this.itemEffectList) {
			itemEffectList.Add (itef.Clone ());
		}
		newAttr.itemEffectList = itemEffectList;
		return newAttr;
	}

	public SaveItemAttr getSaveData () {
		SaveItemAttr saveAttr = new SaveItemAttr ();
		saveAttr.setSaveItemAttr (this);
		return saveAttr;
	}

	/// <summary>
	/// Copies identity, rank, research and effect data from another item; count, flags and property
	/// lists stay as they are. The effect list is shared by reference, not cloned, so rewriting the
	/// effect numbers below also changes ia's effects. Example: effectnum 50, effectDelta 10 and
	/// plusValue 3 give 80.
	/// </summary>
	public void overwriteItemAttr(ItemAttr ia) {
		itemId = ia.itemId;
		itemName = DatabaseManager.Instance.getMultiLang(ia.itemNameId);
		itemNameId = ia.itemNameId;
		itemIconID = ia.itemIconID;
		itemRank = ia.itemRank;
		evoID = ia.evoID;
		researchLimit = ia.researchLimit;
		plusValue = ia.plusValue;
		effectnum = ia.effectnum;
		effectDelta = ia.effectDelta;
		itemIcon = SpriteManager.Instance.getItemIconImage (itemIconID);
		itemEffectList = ia.itemEffectList;
		itemDescription = ia.itemDescription;
		itemPrice = ia.itemPrice;

		foreach (ItemEffect ie in itemEffectList) {
			ie.itemEffectNum = effectnum + effectDelta * ia.plusValue;
		}

	}

	/// <summary>
	/// Recomputes each effect number from this item's own plusValue with the same formula as
	/// overwriteItemAttr; call it after plusValue changes.
	/// </summary>
	public void updateItemAttr() {
		foreach (ItemEffect ie in itemEffectList) {
			ie.itemEffectNum = effectnum + effectDelta * plusValue;
		}
	}

	/// <summary>
	/// Unlike addItemNum, these setters apply no clamping, refresh no UI and never remove the item.
	/// </summary>
	public void setItemNum(int num) {
		itemNum = num;
	}
	public void setEquipFlg (int flgNum) {
		equipFlg = flgNum;
	}
	public void setPlusValue (int num) {
		tSetPlusValue(num);
	}

	/// <summary>
	/// setBaseProp and setUniqueProp take the list by reference and do not recompute totals;
	/// calcTotalStatus has to be called afterwards.
	/// </summary>
	public void setBaseProp (List<Property> propList) {
		basePropList = propList;
	}

	public void setUniqueProp (List<Property> propList) {
		uniquePropList = propList;
	}

	//****------------- tmp func -------------****//

	private void tSetTotalAtk (int num) {
		totalAtk = num;
		atkAttr.setBaseAtk (totalAtk);
	}
	private void tSetTotalDef (int num) {
		totalDef = num;
		resAttr.setBaseDef (totalDef);
	}
	/// <summary>
	/// Each element attack is the full attack times its rate, rounded up. Only positive results are
	/// mirrored into basePropList. Existing entries are updated in place, so repeated recalculation
	/// does not add duplicates. A value that later drops to zero keeps its old entry.
	/// </summary>
	private void tSetTotalElmAtk (int totalAtk) {
		totalFrAtk = Mathf.CeilToInt (totalAtk * frRate);
		totalWnAtk = Mathf.CeilToInt (totalAtk * wnRate);
		totalThAtk = Mathf.CeilToInt (totalAtk * thRate);
		totalIcAtk = Mathf.CeilToInt (totalAtk * icRate);
		totalLtAtk = Mathf.CeilToInt (totalAtk * ltRate);
		totalDrAtk = Mathf.CeilToInt (totalAtk * drRate);
		atkAttr.setElmAtk (totalFrAtk, totalWnAtk, totalThAtk, totalIcAtk, totalLtAtk, totalDrAtk);

		if (totalFrAtk > 0) {
			tUpdateBaseProp (PropType.FR_ATK, totalFrAtk, true);
		}
		if (totalWnAtk > 0) {
			tUpdateBaseProp (PropType.WN_ATK, totalWnAtk, true);
		}
		if (totalThAtk > 0) {
			tUpdateBaseProp (PropType.TH_ATK, totalThAtk, true);
		}
		if (totalIcAtk > 0) {
			tUpdateBaseProp (PropType.IC_ATK, totalIcAtk, true);
		}
		if (totalLtAtk > 0) {
			tUpdateBaseProp (PropType.LT_ATK, totalLtAtk, true);
		}
		if (totalDrAtk > 0) {
			tUpdateBaseProp (PropType.DR_ATK, totalDrAtk, true);
		}
	}

	private void tUpdateBaseProp (PropType pType, int effect) {
		tUpdateBaseProp (pType, effect, false);
	}

	/// <summary>
	/// Changes only the first entry of the given type. Without createIfNotExist a missing type is
	/// left absent.
	/// </summary>
	private void tUpdateBaseProp (PropType pType, int effect, bool createIfNotExist) {
		if (basePropList.Exists(x => x.propType == pType)) {
			basePropList.Find (x => x.propType == pType).propEffect = effect;
		} else if (createIfNotExist) {
			basePropList.Add (new Property (pType, effect));
		}
	}

	private string tGetElmInfo () {
		string elmInfo = string.Empty;
		if (totalFrAtk > 0) {
			elmInfo = elmInfo + "<color=red>" + DatabaseManager.Instance.getMultiLang ("elmName1") + "</color>" + totalFrAtk.ToString () + " ";
		}
		if (totalWnAtk > 0) {
			elmInfo = elmInfo + "<color=lime>" + DatabaseManager.Instance.getMultiLang ("elmName2") + "</color>" + totalWnAtk.ToString () + " ";
		}
		if (totalThAtk > 0) {
			elmInfo = elmInfo + "<color=yellow>" + DatabaseManager.Instance.getMultiLang ("elmName3") + "</color>" + totalThAtk.ToString () + " ";
		}
		if (totalIcAtk > 0) {
			elmInfo = elmInfo + "<color=cyan>" + DatabaseManager.Instance.getMultiLang ("elmName4") + "</color>" + totalIcAtk.ToString () + " ";
		}
		if (totalLtAtk > 0) {
			elmInfo = elmInfo + "<color=#ffc500ff>" + DatabaseManager.Instance.getMultiLang ("elmName5") + "</color>" + totalLtAtk.ToString () + " ";
		}
		if (totalDrAtk > 0) {
			elmInfo = elmInfo + "<color=#d000d0ff>" + DatabaseManager.Instance.getMultiLang ("elmName6") + "</color>" + totalDrAtk.ToString () + " ";
		}
		// Shields also list their raw rates as percentages, e.g. 0.25 shows as 25%.
		if (itemType == ItemType.SHIELD) {
			if (frRate > 0) {
				elmInfo = elmInfo + "<color=red>" + DatabaseManager.Instance.getMultiLang ("elmName1") + "</color>" + (frRate * 100).ToString () + "% ";
			}
			if (wnRate > 0) {
				elmInfo = elmInfo + "<color=lime>" + DatabaseManager.Instance.getMultiLang ("elmName2") + "</color>" + (wnRate * 100).ToString () + "% ";
			}
			if (thRate > 0) {
				elmInfo = elmInfo + "<color=yellow>" + DatabaseManager.Instance.getMultiLang ("elmName3") + "</color>" + (thRate * 100).ToString () + "% ";
			}
			if (icRate > 0) {
				elmInfo = elmInfo + "<color=cyan>" + DatabaseManager.Instance.getMultiLang ("elmName4") + "</color>" + (icRate * 100).ToString () + "% ";
			}
			if (ltRate > 0) {
				elmInfo = elmInfo + "<color=#ffc500ff>" + DatabaseManager.Instance.getMultiLang ("elmName5") + "</color>" + (ltRate * 100).ToString () + "% ";
			}
			if (drRate > 0) {
				elmInfo = elmInfo + "<color=#d000d0ff>" + DatabaseManager.Instance.getMultiLang ("elmName6") + "</color>" + (drRate * 100).ToString () + "% ";
			}
		}
		return elmInfo;
	}

	/// <summary>
	/// Sums the six element rates; any positive total marks the item as elemental.
	/// </summary>
	private float tCheckElement () {
		float check = 0;
		check = frRate + wnRate + thRate + icRate + ltRate + drRate;
		return check;
	}

	/// <summary>
	/// Does nothing when no button is bound or the bound object lacks an ItemBtnCtrl.
	/// </summary>
	private void tUpdateIcons () {
		if (itemBtnEntity != null) {
			if (itemBtnEntity.GetComponent<ItemBtnCtrl> ()) {
				itemBtnEntity.GetComponent<ItemBtnCtrl> ().updateIcons ();
			}
		}
	}

	private void tupdateItemNum () {
		if (itemBtnEntity != null) {
			if (itemBtnEntity.GetComponent<ItemBtnCtrl> ()) {
				itemBtnEntity.GetComponent<ItemBtnCtrl> ().updateItemNum ();
			}
		}
		if (shortcutFlg > 0) {
			UIManager.Instance.updateScBtn (shortcutFlg);
		}
	}

	/// <summary>
	/// Expects the CRAFT_ATK_PLUS or CRAFT_DEF_PLUS entry that setEqpParams adds for weapons and
	/// shields. Example: plusValue 3 with growthRate 1.5 sets the bonus to ceil(4.5) = 5. For
	/// accessories it overwrites the forged unique property with plusValue directly. Totals are not
	/// recomputed here.
	/// </summary>
	private void tSetPlusValue (int num) {
		plusValue = num;

		if (itemType == ItemType.WEAPON) {
			if (growthRate > 0) {
				basePropList.Find (x => x.propType == PropType.CRAFT_ATK_PLUS).propEffect = Mathf.CeilToInt(plusValue * growthRate);
			} else {
				basePropList.Find (x => x.propType == PropType.CRAFT_ATK_PLUS).propEffect = plusValue;
			}
		}
		if (itemType == ItemType.SHIELD) {
			if (growthRate > 0) {
				basePropList.Find (x => x.propType == PropType.CRAFT_DEF_PLUS).propEffect = Mathf.CeilToInt(plusValue * growthRate);
			} else {
				basePropList.Find (x => x.propType == PropType.CRAFT_DEF_PLUS).propEffect = plusValue;
			}
		}
		if (itemType == ItemType.ACC) {
			if (forgeProp != PropType.NONE) {
				uniquePropList.Find (x => x.propType == forgeProp).propEffect = plusValue;
			}
		}
	}

	private void tPlaySound (int soundNum) {
		tPlaySound (soundNum, 2);
	}

	/// <summary>
	/// Every item sound plays at half volume. The single-argument overload uses source 2, and only
	/// the wind effect uses source 3.
	/// </summary>
	private void tPlaySound (int soundNum, int sourceNum) {
		float vol = .5f;
		AudioManager.Instance.playSound (soundNum, sourceNum, vol);
	}

	/// <summary>
	/// The plus marker is drawn three points smaller than the name, never below 4; e.g. size 10
	/// gives 7. A forge count at or above forgeLimit is shown in red. The count suffix is added
	/// only for countable items when withNum is set, and the font size wraps the whole result.
	/// </summary>
	private string tGetName (int fontSize, bool withNum)
	{
		string str = string.Empty;
		int plusFontSize = Mathf.Clamp (fontSize - 3, 4, fontSize);
		if (plusValue > 0) {
			if (canResearch) {
				str = itemName + "<i><size=" + plusFontSize + ">R" + plusValue + "</size></i>";
			} else if (plusValue >= forgeLimit) {
				str = itemName + " <color=red>" + "+" + plusValue + "</color>";
			} else {
				str = itemName + " " + "+" + plusValue;
			}
		} else {
			str = itemName;
		}

		if (isCountable && withNum) {
			str = tAddNumToName (str);
		}
		str = tChangeFontSize(str, fontSize);

		return str;
	}

	/// <summary>
	/// A negative count adds no suffix, and a count of exactly zero greys the whole name.
	/// </summary>
	private string tAddNumToName (string str) {
		if (itemNum >= 0) {
			str = str + " [" + itemNum + "]";
		}

		if (itemNum == 0) {
			str = tColorString (str, "grey");
		}
		return str;
	}

	/// <summary>
	/// Returns an empty string for negative counts and a greyed "x0" for zero.
	/// </summary>
	private string tGetItemNumOnly () {
		string str = string.Empty;
		if (itemNum >= 0) {
			str = "<size=10>x</size>" + itemNum.ToString();
		}

		if (itemNum == 0) {
			str = tColorString ("<size=10>x</size>0", "grey");
		}
		return str;
	}

	private string tSetUniqueColor (string str) {
		return str;
	}


	/// <summary>
	/// Properties with a positive effect show their number after the name; others show the name
	/// alone. Each property goes on its own line.
	/// </summary>
	private string tGetUniqueProp (int nameSize, int numSize) {
		string prop = string.Empty;
		foreach (Property pr in uniquePropList) {
			if (pr.propEffect > 0) {
				prop = prop + tChangeFontSize ("★ " + pr.propName.ToString () + " ", nameSize) + tChangeFontSize (pr.propEffect.ToString (), numSize) + "\n";
			} else {
				prop = prop + tChangeFontSize ("★ " + pr.propName.ToString () + " ", nameSize) + "\n";
			}
		}
		return prop;
	}

	private string tGetUniquePropSummary () {
		string prop = string.Empty;
		foreach (Property pr in uniquePropList) {
			if (pr.propEffect > 0) {
				prop = prop + pr.propName.ToString () + pr.propEffect.ToString ();
			} else {
				prop += pr.propName.ToString ();
			}
		}
		return prop;
	}

	/// <summary>
	/// Effects whose number is zero or negative are left out of the text entirely.
	/// </summary>
	private string tGetItemEffects (int nameSize, int numSize) {
		string prop = string.Empty;
		foreach (ItemEffect ie in itemEffectList) {
			if (ie.itemEffectNum > 0) {
				prop = prop + tChangeFontSize (ie.itemEffectName.ToString () + " ", nameSize) + tChangeFontSize (ie.itemEffectNum.ToString (), numSize) + "\n";
			}
		}
		return prop;
	}

	private string tGetItemEffectsSummary () {
		string prop = string.Empty;
		foreach (ItemEffect ie in itemEffectList) {
			if (ie.itemEffectNum > 0) {
				prop = prop + ie.itemEffectName.ToString () + " " + ie.itemEffectNum.ToString ();
			}
		}
		return prop;
	}

	/// <summary>
	/// Wraps text in Unity rich-text size tags; tColorString does the same with color tags.
	/// </summary>
	private string tChangeFontSize (string str, int size) {
		return "<size=" + size + ">" + str + "</size>";
	}

	private string tColorString (string str, string color) {
		return "<color=" + color + ">" + str + "</color>";
	}
}
