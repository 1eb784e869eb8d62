/*
 * Keeps the player's inventory as a list of item records and keeps the on-screen item buttons, the
 * entry counter and the player's equipment in step with it. New items are built from
 * DatabaseManager records, then either stacked onto a matching entry or appended; a button is made
 * only when the item fits the sort view GameManager currently holds. The show and get methods
 * filter and order copies of the list for each category view or crafting screen, and the save
 * methods turn entries to save records and back. The reward methods pay currency, save at once,
 * and show a message after a short delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;

/// <summary>
/// 　アイテムの管理を行うクラス。
/// 　入手したり売却したアイテムの状態をクリエイトしたり破棄したり。
///     UI関係とDatabaseManagerの中間のような立ち位置のクラス
/// </summary>

public class ItemManager : MonoBehaviour {

///////////////////////////////////////////

    [SerializeField]
    public List<ItemAttr> itemAttrList = new List<ItemAttr>();

    /// <summary>
    /// Returned instead of null when the inventory is full, so callers always get an object back
    /// and can compare against this one record.
    /// </summary>
    [SerializeField]
    private ItemAttr emptyItemAttr = new ItemAttr();
    [SerializeField]
    private ScrollRect listScrollRect;
    /// <summary>
    /// Counts list entries, not units. A stack of 30 potions counts as 1. It is refreshed only by
    /// updateItemTotalNum.
    /// </summary>
    [SerializeField]
    private int itemTotalNum;
    /// <summary>
    /// The capacity checks compare the entry count against this. Stacking onto an existing entry
    /// skips the check, because the entry count does not grow.
    /// </summary>
    [SerializeField]
    private int itemCapacity = 255;

///////////////////////////////////////////

    private static ItemManager instance = null;
    /// <summary>
    /// Stays null until the first ItemManager's Awake runs. Callers that use it earlier get null.
    /// </summary>
    public static ItemManager Instance {
        get {
            return instance;
        }
    }

    /// <summary>
    /// The first instance to wake becomes the shared one. Any later one destroys its whole
    /// GameObject, not just this component.
    /// </summary>
    void Awake() {
        if(instance == null) {
            instance = this;
        } else {
            Destroy(this.gameObject);
        }
    }

///////////////////////////////////////////

    public ItemAttr addItemAttr(int itemId) {
        return addItemAttr(itemId, 1);
    }

    /// <summary>
    /// Equipment never stacks, so each call makes a new entry. The capacity test comes first, so a
    /// full inventory returns emptyItemAttr before the database is read.
    /// </summary>
    public ItemAttr addEqpItemAttr(int itemId) {
        
        if(itemTotalNum >= itemCapacity) {
            return emptyItemAttr;
        }

        ItemAttr newItemAttr = DatabaseManager.Instance.getEqpItemAttrFromDB(itemId);

        // A button is made only when the current view would show this item. Otherwise the item
        // joins the list without a button until a later show or sort call rebuilds the buttons.
        if(tGetCurrentSortType()==SortType.ALL) {
            EntityManager.Instance.createItemBtn(newItemAttr);
        } else {
            if(newItemAttr.sortType == tGetCurrentSortType()) {
                EntityManager.Instance.createItemBtn(newItemAttr);
            }    
        }

        tAddItemAttr(newItemAttr);

        return newItemAttr;

    }

    /// <summary>
    /// Merges by indexR for research items and by itemId for others. Example with capacity 255 and
    /// 255 entries: adding 3 of a countable item already held adds 3 to that entry and returns it.
    /// Adding a new countable item returns emptyItemAttr.
    /// </summary>
    public ItemAttr addItemAttr(int itemId, int num) {

        ItemAttr newItemAttr = DatabaseManager.Instance.getItemAttrFromDB(itemId);

        // A research item with a matching indexR record in DatabaseManager's research list is
        // replaced by a clone of that record. This carries its stored traits instead of the plain
        // database values, and the clone's count is reset to 1.
        if(newItemAttr.canResearch) {//研究可能は、個性も考慮しなければならない
            ItemAttr existsItemAttr = DatabaseManager.Instance.researchItemList.Find(x=>(x.indexR==newItemAttr.indexR));
            if(existsItemAttr!=null) {
                newItemAttr = existsItemAttr.Clone();
                newItemAttr.itemNum = 1;
            }

            if(newItemAttr.isCountable) {
                
                // Matching on indexR rather than itemId keeps research variants of the same base
                // item in separate stacks.
                ItemAttr existsItemAttr2 = itemAttrList.Find(x=>(x.indexR==newItemAttr.indexR));
                if(existsItemAttr2!=null) {
                    // The returned object is the existing stack, now holding its new total, not a
                    // fresh record.
                    existsItemAttr2.addItemNum(num);
                    newItemAttr = existsItemAttr2;
                } else {

                    if(itemTotalNum >= itemCapacity) {
                        return emptyItemAttr;
                    }

                    // setItemNum overwrites the count of 1 set on a clone above, so num decides
                    // the starting stack.
                    newItemAttr.setItemNum(num);
                    
                    if(tGetCurrentSortType()==SortType.ALL) {
                        EntityManager.Instance.createItemBtn(newItemAttr);
                    } else {
                        if(newItemAttr.sortType == tGetCurrentSortType()) {
                            EntityManager.Instance.createItemBtn(newItemAttr);
                        }    
                    }

                    tAddItemAttr(newItemAttr);

                }
            }
        } else {

            if(newItemAttr.isCountable) {

                ItemAttr existsItemAttr = itemAttrList.Find(x=>(x.itemId==newItemAttr.itemId));
                if(existsItemAttr!=null) {
                    existsItemAttr.addItemNum(num);
                    newItemAttr = existsItemAttr;
                } else {

                    if(itemTotalNum >= itemCapacity) {
                        return emptyItemAttr;
                    }

                    newItemAttr.setItemNum(num);
                    
                    if(tGetCurrentSortType()==SortType.ALL) {
                        EntityManager.Instance.createItemBtn(newItemAttr);
                    } else {
                        if(newItemAttr.sortType == tGetCurrentSortType()) {
                            EntityManager.Instance.createItemBtn(newItemAttr);
                        }    
                    }

                    tAddItemAttr(newItemAttr);

                }
            } else {

                // Non-countable items always make a new entry, so only the capacity check guards
                // them.
                if(itemTotalNum >= itemCapacity) {
                    return emptyItemAttr;
                }

                if(tGetCurrentSortType()==SortType.ALL) {
                    EntityManager.Instance.createItemBtn(newItemAttr);
                } else {
                    if(newItemAttr.sortType == tGetCurrentSortType()) {
                        EntityManager.Instance.createItemBtn(newItemAttr);
                    }    
                }

                tAddItemAttr(newItemAttr);

            }
        }

        return newItemAttr;

    }

    /// <summary>
    /// Switches the view to ALL and replaces itemAttrList with a new list ordered by itemId. Any
    /// other code holding the old list reference keeps the old order.
    /// </summary>
    public void sortItemAttrList() {

        tChangeCurrentSortTypeTo(SortType.ALL);
        itemAttrList = itemAttrList
            .OrderBy(x=>x.itemId)
            .ToList();
        EntityManager.Instance.recreateItemBtns(itemAttrList);
        
        // A vertical normalized position of 1 is the top of a Unity ScrollRect, so each rebuilt
        // view starts scrolled to the top.
        listScrollRect.verticalNormalizedPosition = 1f;

    }

    /// <summary>
    /// Rebuilds whichever view GameManager holds, after changes to the list. setSortToggle runs
    /// even on the unknown-type branch.
    /// </summary>
    public void reSortItemAttrList() {

        switch (tGetCurrentSortType()) {
            case SortType.ALL:
                sortItemAttrList();
                break;
            case SortType.ACC:
                showAccList();
                break;
            case SortType.MAT:
                showMatList();
                break;
            case SortType.OTHER:
                showOtherList();
                break;
            case SortType.SHIELD:
                showShieldList();
                break;
            case SortType.WEAPON:
                showWeaponList();
                break;
            default:
                Debug.Log("wrong sorttype.");
                break;
        }

        UIManager.Instance.setSortToggle();
    }

	public void showWeaponList() {
		
        tChangeCurrentSortTypeTo(SortType.WEAPON);

        // An equipFlg of 0 or more marks an equipped item, as removeItemAttr and the load path
        // treat it. Equipped weapons come first in list order, then unequipped weapons from
        // highest rank down.
        List<ItemAttr> equipedList = itemAttrList
            .Where(x=>x.itemType==ItemType.WEAPON && x.equipFlg>=0)
            .ToList();
        equipedList.AddRange(itemAttrList
            .Where(x=>x.itemType==ItemType.WEAPON && x.equipFlg<0)
            .OrderByDescending(x=>x.itemRank)
            .ToList());

        EntityManager.Instance.recreateItemBtns(equipedList);
        listScrollRect.verticalNormalizedPosition = 1f;

    }

    public void showShieldList() {
		
        tChangeCurrentSortTypeTo(SortType.SHIELD);

        List<ItemAttr> equipedList = itemAttrList
            .Where(x=>x.itemType==ItemType.SHIELD && x.equipFlg>=0)
            .ToList();
        equipedList.AddRange(itemAttrList
            .Where(x=>x.itemType==ItemType.SHIELD && x.equipFlg<0)
            .OrderByDescending(x=>x.itemRank)
            .ToList());

        EntityManager.Instance.recreateItemBtns(equipedList);
        listScrollRect.verticalNormalizedPosition = 1f;
    }

    public void showAccList() {

        tChangeCurrentSortTypeTo(SortType.ACC);

        // Unlike the weapon and shield views, both the equipped and unequipped accessory groups
        // are ordered by itemId, not by rank.
        List<ItemAttr> equipedList = itemAttrList
            .Where(x=>x.itemType==ItemType.ACC && x.equipFlg>=0)
            .OrderBy(x=>x.itemId)
            .ToList();
        equipedList.AddRange(itemAttrList
            .Where(x=>x.itemType==ItemType.ACC && x.equipFlg<0)
            .OrderBy(x=>x.itemId)
            .ToList());

        EntityManager.Instance.recreateItemBtns(equipedList);
        listScrollRect.verticalNormalizedPosition = 1f;

    }

    public void showOtherList() {

        tChangeCurrentSortTypeTo(SortType.OTHER);

        // Filters on sortType, while the other views filter on itemType. Items with itemId above
        // 90000 come first, then the rest, each group ordered by itemId.
        List<ItemAttr> plotList = itemAttrList
            .Where(x=>(x.sortType==SortType.OTHER && x.itemId>90000))
            .OrderBy(x=>x.itemId)
            .ToList();
        plotList.AddRange(itemAttrList
            .Where(x=>(x.sortType==SortType.OTHER && x.itemId<=90000))
            .OrderBy(x=>x.itemId)
            .ToList());

        EntityManager.Instance.recreateItemBtns(plotList);
        listScrollRect.verticalNormalizedPosition = 1f;

    }

    public void showMatList(){

        tChangeCurrentSortTypeTo(SortType.MAT);

        List<ItemAttr> matList = itemAttrList
            .Where(x=>x.itemType==ItemType.MAT)
            .OrderBy(x=>x.itemId)
            .ToList();

        EntityManager.Instance.recreateItemBtns(matList);
        listScrollRect.verticalNormalizedPosition = 1f;
        
    }

    /// <summary>
    /// Undoes every link an entry has before it is dropped: equipment slot, shortcut slot, then its
    /// button. Only then does the list removal update the entry count.
    /// </summary>
    public void removeItemAttr(ItemAttr ia) {
        
        if(ia.equipFlg>-1){
            PlayerManager.Instance.unequipItem(ia);
        }
        if(ia.shortcutFlg > 0) {
            UIManager.Instance.initScBtn(ia.shortcutFlg);
        }
        
        EntityManager.Instance.destroyItemBtn(ia);
        tRemoveItemAttr(ia);

    }

    /// <summary>
    /// Example: an entry with itemNum 5 and 2 selected keeps 3 and stays. With 5 selected it drops
    /// to 0 and is removed. An entry with nothing selected is removed whole, whatever its count.
    /// </summary>
    public void removeItemAttrs(List<ItemAttr> iaList) {

        foreach (var ia in iaList) {
            if(ia.getSelectedNum()>0) {
                ia.itemNum -= ia.getSelectedNum();
                // Clears the selection so a stack that stays does not carry the old selection into
                // the next screen.
                ia.setSelectedNum(0);//選択状態を解除(基本的に同じだが、一応）
                if(ia.itemNum<1) {
                    removeItemAttr(ia);
                }
            } else {
                removeItemAttr(ia);
            }
        }

    }

    /// <summary>種類別アイテムリストを取得</summary>
    /// <returns>種類別アイテムリスト</returns>
    public List<ItemAttr> getItemAttrList(SortType sType) {
        
        List<ItemAttr> il;

        // ALL returns every entry. Both branches return a new list, so callers may reorder or
        // change it without touching the inventory.
        if(sType==SortType.ALL) {
            il = itemAttrList
            .OrderBy(x=>x.itemId)
            .ToList();
        } else  {
            il = itemAttrList
            .Where(x=>x.sortType==sType)
            .OrderBy(x=>x.itemId)
            .ToList();
        }


        return il;

    }

    public List<ItemAttr> getItemAttrList(ItemType iType) {
        
        List<ItemAttr> il;

        // ItemType.NONE acts as "no filter" here, as SortType.ALL does in the overload above.
        if(iType==ItemType.NONE) {
            il = itemAttrList
            .OrderBy(x=>x.itemId)
            .ToList();
        } else  {
            il = itemAttrList
            .Where(x=>x.itemType==iType)
            .OrderBy(x=>x.itemId)
            .ToList();
        }


        return il;
    }

	/// <summary>
	/// Keeps entries of exactly the given rank that are either generic materials or of the
	/// requested item type.
	/// </summary>
	public List<ItemAttr> getMatItemAttrList(int rank,ItemType iType) {

        List<ItemAttr> matList = itemAttrList
            .Where(x=>x.itemRank==rank)
            .Where(x=>(x.itemType==ItemType.MAT || x.itemType==iType))
            .OrderBy(x=>x.itemId)
            .ToList();

        return matList;

    }

	/// <summary>
	/// Equipped entries come first, ordered by equipFlg (their slot value), then unequipped entries
	/// from lowest rank up. Both groups must be both equipable and forgeable.
	/// </summary>
	public List<ItemAttr> getEquipableItemAttrList() {
        
        List<ItemAttr> neList = itemAttrList
            .Where(x=>x.isEquipable)
            .Where(x=>x.canForge)
            .Where(x=>x.equipFlg>=0)
            .OrderBy(x=>x.equipFlg)
            .ToList();
        neList.AddRange(itemAttrList
            .Where(x=>x.isEquipable)
            .Where(x=>x.canForge)
            .Where(x=>x.equipFlg<0)
            .OrderBy(x=>x.itemRank)
            .ToList());

        return neList;

    }

    /// <summary>研究可能アイテムリストを取得</summary>
    /// <returns>研究可能アイテムリスト</returns>
    public List<ItemAttr> getResearchableItemAttrList() {

        List<ItemAttr> rsList = itemAttrList
            .Where(x=>x.canResearch==true)
            .OrderBy(x=>x.itemId)
            .ToList();

        return rsList;

    }

    /// <summary>
    /// Joins four groups in order: forge materials, rank-up items above the given rank, unequipped
    /// items of the given type with a plus value above 0, then equipped ones of that type. Example
    /// with rank 2: a rank-3 rank-up item is listed, a rank-2 one is not.
    /// </summary>
    public List<ItemAttr> getForgeMatList(int rank,ItemType iType) {

        List<ItemAttr> fmList = itemAttrList
            .Where(x=>(x.itemSubType==SubType.forge))
            .OrderBy(x=>x.itemId)
            .ToList();

        fmList.AddRange(itemAttrList
            .Where(x=>(x.itemSubType==SubType.rankUp && x.itemRank>rank))
            .OrderBy(x=>x.itemId)
            .ToList());

        fmList.AddRange(itemAttrList
            .Where(x=>(x.itemType==iType && x.equipFlg<0 && x.plusValue >0))
            .OrderBy(x=>x.itemId)
            .ToList());

        fmList.AddRange(itemAttrList
            .Where(x=>(x.itemType==iType && x.equipFlg>=0 && x.plusValue >0))
            .OrderBy(x=>x.itemId)
            .ToList());

        return fmList;
        
    }

    public List<ItemAttr> getRankUpMatList(int rank,ItemType iType) {

        List<ItemAttr> rMatList = itemAttrList
            .Where(x=>(x.itemSubType==SubType.rankUp && x.itemRank>rank))
            .OrderBy(x=>x.itemId)
            .ToList();

        return rMatList;
        
    }

	/// <summary>
	/// The rank must match exactly, unlike the rank-up filters, which need a strictly higher rank.
	/// </summary>
	public List<ItemAttr> getResearchMatList(int rank) {

        List<ItemAttr> rsList = itemAttrList
            .Where(x=>(x.itemRank==rank))
            .Where(x=>(x.itemSubType==SubType.research))
            .OrderBy(x=>x.itemId)
            .ToList();

        return rsList;
        
    }

    public List<ItemAttr> getPolishMatList(int rank,ItemType iType) {

        List<ItemAttr> plList = itemAttrList
            .Where(x=>(x.itemSubType==SubType.polish))
            .OrderBy(x=>x.itemId)
            .ToList();
        plList.AddRange(itemAttrList
            .Where(x=>(x.itemSubType==SubType.rankUp && x.itemRank>rank))
            .OrderBy(x=>x.itemId)
            .ToList());

        return plList;

    }

	/// <summary>
	/// Only the WEAPON, SHIELD, ACC and OTHER types produce entries. Every other type falls to the
	/// default and returns the empty list made first. Equipped items are left out of the equipment
	/// lists.
	/// </summary>
	public List<ItemAttr> getQuickSelectList(SortType sType) {

        List<ItemAttr> qsList = new List<ItemAttr>();

        switch(sType) {
            case SortType.WEAPON:
                qsList = itemAttrList
                .Where(x=>(x.itemType==ItemType.WEAPON && x.equipFlg < 0))
                .OrderByDescending(x=>x.itemRank)
                .ToList();
                break;
            case SortType.SHIELD:
                qsList = itemAttrList
                .Where(x=>(x.itemType==ItemType.SHIELD && x.equipFlg < 0))
                .OrderByDescending(x=>x.itemRank)
                .ToList();
                break;
            case SortType.ACC:
                qsList = itemAttrList
                .Where(x=>(x.itemType==ItemType.ACC && x.equipFlg < 0))
                .OrderBy(x=>x.itemId)
                .ToList();
                break;
            case SortType.OTHER:
                qsList = itemAttrList
                .Where(x=>(x.sortType==SortType.OTHER && x.itemId>90000))
                .OrderBy(x=>x.itemId)
                .ToList();
                qsList.AddRange(itemAttrList
                .Where(x=>(x.sortType==SortType.OTHER && x.itemId<=90000))
                .OrderBy(x=>x.itemId)
                .ToList());
                break;
            default:
                break;
        }

        return qsList;

    }

    /// <summary>
    /// Applies the sort-type filter first through the overload above, then narrows by sub type
    /// unless it is SubType.ALL.
    /// </summary>
    public List<ItemAttr> getItemAttrList(SortType sType,SubType subType) {
        
        List<ItemAttr> il = getItemAttrList(sType);

        if(subType==SubType.ALL) {
            il = il
            .OrderBy(x=>x.itemId)
            .ToList();
        } else {
            il = il
            .Where(x=>x.itemSubType==subType)
            .OrderBy(x=>x.itemId)
            .ToList();
        }
        return il;
    }

    /// <summary>
    /// Makes one save record per entry, in current list order, including equipped items and
    /// research variants.
    /// </summary>
    public List<SaveItemAttr> getAllSaveItemAttr() {

        List<SaveItemAttr> sia = new List<SaveItemAttr>();
        
        foreach (var ia in itemAttrList) {
            sia.Add(ia.getSaveData());
        }

        return sia;
    }

    /// <summary>
    /// Returns the count of the first entry with this itemId. Separate non-stacking entries are not
    /// summed, and an item not held gives 0.
    /// </summary>
    public int getItemNum(int itemId) {
        ItemAttr existsItem = itemAttrList.Find(x=>x.itemId==itemId);
        if(existsItem!=null) {
            return existsItem.itemNum;
        }
        return 0;
    }

    /// <summary>
    /// Every add and remove goes through tAddItemAttr or tRemoveItemAttr, and both call this, so
    /// the capacity checks see the true entry count and the UI shows it against the capacity.
    /// </summary>
    public void updateItemTotalNum() {
        itemTotalNum = itemAttrList.Count;
        UIManager.Instance.setItemTotalNum(itemTotalNum,itemCapacity);
    }

    public void unityAdSuccess() {
        // Example: with best floor 12 the reward is 12 × 200 = 2400 money. CeilToInt of 12 × 1f
        // gives 12 stones, so the stone reward always equals the best floor.
        var bestFNum = GameManager.Instance.bestFloorNum;
        int moneyReward = bestFNum * 200;
        int stoneReward = Mathf.CeilToInt(bestFNum * 1f);
        getReward(moneyReward,stoneReward,0.1f);
    }

    public void admobInterstitialSuccess() {
        var bestFNum = GameManager.Instance.bestFloorNum;
        int moneyReward = bestFNum*200;
        int stoneReward = Mathf.CeilToInt(bestFNum * 1f);
        getReward(moneyReward,stoneReward,0.1f);
    }

    public void selfPromotionSuccess() {
        var bestFNum = GameManager.Instance.bestFloorNum;
        int moneyReward = bestFNum*200;
        int stoneReward = Mathf.CeilToInt(bestFNum * 1f);
        getReward(moneyReward,stoneReward,0.1f);
    }

    /// <summary>
    /// Pays a fixed 20000 money and 100 stones, then opens a web page in the external browser.
    /// </summary>
    public void showReviewSite() {
        getReward(20000,100,2f);
        Application.OpenURL("http://review.example/app");
    }

    public void showTweetSite() {
        getReward(20000,100,2f);
        // The share text from UIManager is escaped so it can sit in the URL query string.
        Application.OpenURL("http://twitter.com/intent/tweet?text="+WWW.EscapeURL(UIManager.Instance.blueBirdTweetGP()));
    }
    
    /// <summary>
    /// Currency is added and saved at once. Only the message waits, so closing the game during the
    /// delay does not lose the reward.
    /// </summary>
    void getReward(int money,int stone,float delay) {
        GameManager.Instance.addMoney(money);
        GameManager.Instance.addStone(stone);
        SaveDataManager.Instance.autoSave();
        StartCoroutine(getRewardAsync(money,stone,delay));
    }

    IEnumerator getRewardAsync(int money,int stone,float delay) {
        // Example: 2f stays 2 seconds and 0.1f stays 0.1, while anything outside 0.1 to 4 is
        // pulled to the nearest bound.
        delay = Mathf.Clamp(delay,0.1f,4f);
        // Real-time waiting keeps the delay even if Time.timeScale is 0, for example while the
        // game is paused.
        yield return new WaitForSecondsRealtime(delay);
        EntityManager.Instance.showFlexMsgDialog(
            UIManager.Instance.eggRewardMsg() +
            "<color=white>+ "+money+"</color> G\n" +
            "<color=white>+ "+stone+"</color><color=cyan> C</color>",4f);
        yield return null;
    }

    /// <summary>セーブデータからアイテム初期化(ロード専用)</summary>
    /// <param name="sia">セーブアイテム</param>
    public void addItemAttrFromSaveData(SaveItemAttr sia){
        // Rebuilds an entry from its database record plus saved state. It skips the capacity check
        // and makes no button, since it is meant for loading only.
        ItemAttr newItemAttr;
        // Only equipable items carry plus value, rank and unique properties in this path.
        // Non-equipable items restore just their count.
        if(sia.isEquipable){
            newItemAttr = DatabaseManager.Instance.getEqpItemAttrFromDB(sia.itemId);
            newItemAttr.setEquipFlg(sia.equipFlg);
            newItemAttr.setPlusValue(sia.plusValue);
            newItemAttr.updateRank(sia.itemRank);
            newItemAttr.setUniqueProp(sia.itemPropList.array);
        }else {
            newItemAttr = DatabaseManager.Instance.getItemAttrFromDB(sia.itemId);
            newItemAttr.setItemNum(sia.itemNum);
        }
        newItemAttr.setModFlg(sia.isModified);
        newItemAttr.setFavFlg(sia.isFavorite);
        // Recomputes the status only after every saved field is applied, so plus value and rank
        // are included.
        newItemAttr.calcTotalStatus();
        // Joins the list before the shortcut and equip calls, so PlayerManager gets an object that
        // is already in the inventory.
        tAddItemAttr(newItemAttr);

        if(sia.shortcutFlg > 0) {
            PlayerManager.Instance.setShortCutFromLoadData(newItemAttr,sia.shortcutFlg);
        }

        // equipFlg 0 or 1 goes to the main equipment path and 2 or above to the accessory path.
        // Negative values stay unequipped.
        if(sia.equipFlg==0 || sia.equipFlg==1){
            PlayerManager.Instance.equipItemFromLoadData(newItemAttr);
        }else if(sia.equipFlg>=2){
            PlayerManager.Instance.equipAccFromLoadData(newItemAttr);
        }
        
    }
	
    /// <summary>
    /// Fills DatabaseManager's research list, not the inventory. addItemAttr later clones from that
    /// list by indexR, so these records set the traits of research items gained afterwards.
    /// </summary>
    public void addResearchItemFromSaveData(SaveItemAttr sia) {
        ItemAttr newItemAttr = DatabaseManager.Instance.getItemAttrFromDB(sia.itemId);
        newItemAttr.setEquipFlg(sia.equipFlg);
        newItemAttr.setItemNum(sia.itemNum);
        newItemAttr.setFavFlg(sia.isFavorite);
        newItemAttr.setModFlg(sia.isModified);
        newItemAttr.setPlusValue(sia.plusValue);
        newItemAttr.updateRank(sia.itemRank);
        newItemAttr.setUniqueProp(sia.itemPropList.array);
        DatabaseManager.Instance.researchItemList.Add(newItemAttr);
    }

    /// <summary>開発者用アイテム創造メソッド</summary>
    /// <param name="itemId">アイテムID</param>
    /// <returns>アイテム属性</returns>
    public ItemAttr debugAddItemAttr(int itemId, int num) {

        // Follows addItemAttr step for step but has no capacity checks, so it can push the entry
        // count past itemCapacity. It also logs whether a countable item was stacked or added.
        ItemAttr newItemAttr = DatabaseManager.Instance.getItemAttrFromDB(itemId);

        if(newItemAttr.canResearch) {//研究可能は、個性も考慮しなければならない
            ItemAttr existsItemAttr = DatabaseManager.Instance.researchItemList.Find(x=>(x.indexR==newItemAttr.indexR));
            if(existsItemAttr!=null) {
                newItemAttr = existsItemAttr.Clone();
                newItemAttr.itemNum = 1;
            }

            if(newItemAttr.isCountable) {
                
                ItemAttr existsItemAttr2 = itemAttrList.Find(x=>(x.indexR==newItemAttr.indexR));
                if(existsItemAttr2!=null) {
                    existsItemAttr2.addItemNum(num);
                    newItemAttr = existsItemAttr2;
                } else {
                    newItemAttr.setItemNum(num);
                    
                    if(tGetCurrentSortType()==SortType.ALL) {
                        EntityManager.Instance.createItemBtn(newItemAttr);
                    } else {
                        if(newItemAttr.sortType == tGetCurrentSortType()) {
                            EntityManager.Instance.createItemBtn(newItemAttr);
                        }    
                    }

                    tAddItemAttr(newItemAttr);

                }
            }
        } else {

            if(newItemAttr.isCountable) {

                ItemAttr existsItemAttr = itemAttrList.Find(x=>(x.itemId==newItemAttr.itemId));
                if(existsItemAttr!=null) {
                    Debug.Log("debug item exists.");
                    existsItemAttr.addItemNum(num);
                    newItemAttr = existsItemAttr;
                } else {
                    Debug.Log("debug item not exists.");
                    newItemAttr.setItemNum(num);
                    
                    if(tGetCurrentSortType()==SortType.ALL) {
                        EntityManager.Instance.createItemBtn(newItemAttr);
                    } else {
                        if(newItemAttr.sortType == tGetCurrentSortType()) {
                            EntityManager.Instance.createItemBtn(newItemAttr);
                        }    
                    }

                    tAddItemAttr(newItemAttr);

                }
            } else {

                if(tGetCurrentSortType()==SortType.ALL) {
                    EntityManager.Instance.createItemBtn(newItemAttr);
                } else {
                    if(newItemAttr.sortType == tGetCurrentSortType()) {
                        EntityManager.Instance.createItemBtn(newItemAttr);
                    }    
                }

                tAddItemAttr(newItemAttr);

            }
        }

        return newItemAttr;
    }

///////////////////////////////////////////
    void tChangeCurrentSortTypeTo(SortType sType) {
        // The current view is kept in GameManager, not here, so every show method and the button
        // checks in the add methods read one shared value.
        GameManager.Instance.changeCurrentSortTypeTo(sType);
    }
    SortType tGetCurrentSortType() {
        return GameManager.Instance.getCurrentSortType();
    }
    void tAddItemAttr(ItemAttr ia) {
        // Appends at the end. The shown order comes from the show methods, not from this list's
        // order.
        itemAttrList.Add(ia);
        updateItemTotalNum();
    }
    void tRemoveItemAttr(ItemAttr ia) {
        // Removes by reference, so only this exact object leaves the list and any other entry with
        // the same itemId stays.
        itemAttrList.Remove(ia);
        updateItemTotalNum();
    }
}
