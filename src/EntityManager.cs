/*
 * Creates and destroys the game's scene objects: field actors and effects are instantiated under
 * the field transform, list buttons under their containers, and menus, dialogs, messages and
 * panels under the canvas. The first instance becomes Instance, and any later copy destroys its
 * own GameObject. Spawned enemies are recorded in enemyList so other code can ask for the live
 * ones, and destroyActor and clearField keep that list in step with the scene. Each one-of-a-kind
 * menu or panel is held in its own field and goes through tOpen and tClose, so opening a new one
 * replaces the old. Every list is rebuilt by destroying all children of its container before new
 * buttons are instantiated.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 　ゲーム内のオブジェクトの生成と破棄を行うクラス。
/// 　フィールドのアクターとエフェクト、UIのボタン、メニュー、ダイアログ、パネル。
/// </summary>
public class EntityManager : MonoBehaviour {

    [Header("field")]
    public Vector3 playerStartPos = new Vector3(-2.2f, 0f);
    public Vector3 playerDestroyPos = new Vector3(2.8f, 0f);
    public Vector3 enemyDestroyPos = new Vector3(-2.8f, 0f);
    /// <summary>
    /// Parent of every actor and effect made through tSpawn; clearField destroys all of its
    /// children, so anything spawned here goes when the floor changes.
    /// </summary>
    public Transform field;

    [Header("ui")]
    public Transform canvas;
    public Transform itemListContent;
    public Transform storeListContent;
    public Transform selectedMatPanel;
    /// <summary>
    /// GameObject references to the open material panel's buttons; createMatItemBtns refills it and
    /// destroyCraftPanel empties it, while the buttons themselves are destroyed with their parent.
    /// </summary>
    public List<GameObject> craftMatBtnList = new List<GameObject>();

    [Header("prefabs")]
    public GameObject playerPrefab;
    public GameObject enemyPrefab;
    public GameObject bossPrefab;
    public GameObject coinPrefab;
    public GameObject boxPrefab;
    public GameObject stonePrefab;
    public GameObject playerShotFxPrefab;
    public GameObject playerFxPrefab;
    public GameObject enemyMeleeFxPrefab;
    public GameObject enemyRangedFxPrefab;
    public GameObject popupTextPrefab;
    public GameObject flexMsgPrefab;
    public GameObject itemBtnPrefab;
    public GameObject itemMenuPrefab;
    public GameObject itemDetailPrefab;
    public GameObject storeItemBtnPrefab;
    public GameObject storeItemMenuPrefab;
    public GameObject sellItemDialogPrefab;
    public GameObject numSelectDialogPrefab;
    public GameObject accSelectMenuPrefab;
    public GameObject scSelectMenuPrefab;
    public GameObject quickSelectMenuPrefab;
    public GameObject quickSelectBtnPrefab;
    public GameObject favDisableDialogPrefab;
    public GameObject baseItemPanelPrefab;
    public GameObject baseItemBtnPrefab;
    public GameObject matItemPanelPrefab;
    public GameObject matItemBtnPrefab;
    public GameObject selectedMatBtnPrefab;
    public GameObject helpPanelPrefab;
    public GameObject langPanelPrefab;
    public GameObject volumePanelPrefab;
    public GameObject iapPanelPrefab;
    public GameObject selfPromoPanelPrefab;

    /// <summary>
    /// Enemies spawned through tSpawnEnemy; an entry can become a destroyed Unity object, which
    /// compares equal to null, so getCurrentEnemyCtrlList prunes those before use.
    /// </summary>
    private List<EnemyCtrl> enemyList = new List<EnemyCtrl>();
    /// <summary>
    /// Each field from here holds the open copy of one menu, dialog or panel, or null when it is
    /// closed; they are written only through tOpen and tClose.
    /// </summary>
    private GameObject itemMenu;
    private GameObject sellItemDialog;
    private GameObject numSelectDialog;
    private GameObject accSelectMenu;
    private GameObject scSelectMenu;
    private GameObject quickSelectMenu;
    private GameObject craftPanel;
    private GameObject helpPanel;
    private GameObject langPanel;
    private GameObject volumePanel;
    private GameObject iapMenu;
    private GameObject selfPromoPanel;

    private static EntityManager instance = null;
    public static EntityManager Instance {
        get {
            return instance;
        }
    }

    /// <summary>
    /// The first EntityManager wins; a later one destroys its whole GameObject, with every other
    /// component on it.
    /// </summary>
    void Awake() {
        if(instance == null) {
            instance = this;
        } else {
            Destroy(this.gameObject);
        }
    }

//****------------- field -------------****//

    public PlayerCtrl spawnPlayerActor() {
        return tSpawn(playerPrefab, playerStartPos).GetComponent<PlayerCtrl>();
    }

    public EnemyCtrl spawnEnemyActor(int id, Vector3 pos) {
        // A rate of 1 leaves the status loaded for the id unchanged.
        return spawnEnemyActor(id, pos, 1);
    }

    /// <summary>statusRate multiplies the enemy's hp, attack, defence, money and exp.</summary>
    public EnemyCtrl spawnEnemyActor(int id, Vector3 pos, int statusRate) {
        EnemyCtrl ec = tSpawnEnemy(enemyPrefab, id, pos, false);
        // Runs after tSpawnEnemy has set the id, so it scales the status loaded for that id; a
        // rate of 3 turns hp 50 into 150 and triples the money and exp too, while 1 or less skips
        // the block.
        if(statusRate > 1) {
            ec.enemyHp *= statusRate;
            ec.atkAttr.multiplyAllStatus(statusRate);
            ec.resAttr.multiplyAllStatus(statusRate);
            ec.enemyMoney *= statusRate;
            ec.enemyExp *= statusRate;
        }
        return ec;
    }

    public EnemyCtrl spawnBossActor(int id, Vector3 pos) {
        return tSpawnEnemy(bossPrefab, id, pos, true);
    }

    public void spawnCoinActor(Vector3 pos, int price) {
        tSpawn(coinPrefab, pos).GetComponent<CoinCtrl>().setPrice(price);
    }

    /// <summary>An item of ItemData comes in an item box, anything else in an equipment box.</summary>
    public void spawnBoxActor(Vector3 pos, int itemId) {
        BoxCtrl box = tSpawn(boxPrefab, pos).GetComponent<BoxCtrl>();
        // The box gets one of an ItemData item through the count overload, and equipment through
        // the overload that takes true.
        if(DatabaseManager.Instance.isItemId(itemId)) {
            box.setitemId(itemId, 1);
        } else {
            box.setitemId(itemId, true);
        }
    }

    /// <summary>A boss's crystals: one for each ten floors, at least one.</summary>
    public void spawnStoneActor(Vector3 pos) {
        // Floor 35 gives 35 / 10 = 3 crystals; floor 7 gives 0, which is raised to 1.
        tSpawn(stonePrefab, pos).GetComponent<StoneCtrl>().setPrice(Mathf.Max(1, GameManager.Instance.currentFloorNum / 10));
    }

    public void destroyActor(GameObject actor) {
        // The enemy leaves the tracked list before its object is destroyed, so
        // getCurrentEnemyCtrlList stops returning it at once instead of after the deferred
        // destroy.
        enemyList.Remove(actor.GetComponent<EnemyCtrl>());
        Destroy(actor);
    }

    public List<EnemyCtrl> getCurrentEnemyCtrlList() {
        // Destroyed enemies are pruned, then a copy is returned so callers can loop over it while
        // enemies are spawned or destroyed.
        enemyList.RemoveAll(x => x == null);
        return new List<EnemyCtrl>(enemyList);
    }

    /// <summary>Every actor and effect of the floor goes.</summary>
    public void clearField() {
        // Destroy is deferred to the frame's end, so the loop over the children is not disturbed;
        // every enemy is a child of field, so the list can be cleared outright.
        foreach(Transform actor in field) {
            Destroy(actor.gameObject);
        }
        enemyList.Clear();
    }

    public void showSlashFx(Vector3 pos, float range, Color color) {
        tSpawn(playerFxPrefab, pos).GetComponent<PlayerFxCtrl>().setMeleeFx(range, 0.2f, color);
    }

    /// <summary>An effect that hits the enemies it touches (arrow, fire, ice, wind).</summary>
    public PlayerFxCtrl spawnPlayerShotFx(Vector3 pos) {
        return tSpawn(playerShotFxPrefab, pos).GetComponent<PlayerFxCtrl>();
    }

    /// <summary>An effect that only shows (slash, thunder, explosion).</summary>
    public PlayerFxCtrl spawnPlayerFx(Vector3 pos) {
        return tSpawn(playerFxPrefab, pos).GetComponent<PlayerFxCtrl>();
    }

    public void explosion(Vector3 pos) {
        // The explosion uses the show-only effect, which does not hit enemies by touch.
        spawnPlayerFx(pos).setExplosionFx();
    }

    public void createEnemyMeleeAtkFx(Sprite sp, Vector3 pos, float range, Color color) {
        tSpawn(enemyMeleeFxPrefab, pos).GetComponent<EnemyFxCtrl>().setMeleeFx(sp, range, 0.2f, color);
    }

    public void createEnemyRangedAtkFx(Sprite sp, Vector3 pos, float range, int atk) {
        // The third argument is half the range: a range of 4 passes 2.
        tSpawn(enemyRangedFxPrefab, pos).GetComponent<EnemyFxCtrl>().setRangedFx(sp, range, range * 0.5f, atk);
    }

//****------------- messages -------------****//

    /// <summary>Popups live on the canvas, 100 pixels to a field unit.</summary>
    public void createPopupText(string str, Vector3 pos, Direction direction, float jumpScale) {
        GameObject popup = Instantiate(popupTextPrefab, canvas);
        // Field units become canvas pixels: a position of (1.5, 0.5) puts the popup at (150, 50).
        popup.transform.localPosition = pos * 100f;
        PopupTextCtrl ctrl = popup.GetComponent<PopupTextCtrl>();
        // Only a scale of exactly 1 takes the popup's defaults; a scale of 2 passes 80, 40, 80 and
        // a scale of 2.
        if(jumpScale == 1f) {
            ctrl.setPopupText(str, direction);
        } else {
            ctrl.setPopupText(str, direction, 5, 40 * jumpScale, 20 * jumpScale, 40 * jumpScale, jumpScale);
        }
    }

    public void showFlexMsgDialog(string str) {
        // The three message forms differ only in the setter: plain, with a display time, or red
        // for alerts.
        tCreateMsg(str).setMsgText(str);
    }

    public void showFlexMsgDialog(string str, float time) {
        tCreateMsg(str).setMsgText(str, time);
    }

    public void showAlartMsgDialog(string str) {
        tCreateMsg(str).setMsgText(str, Color.red);
    }

//****------------- item list -------------****//

    public void createItemBtn(ItemAttr ia) {
        GameObject btn = Instantiate(itemBtnPrefab, itemListContent);
        btn.GetComponent<ItemBtnCtrl>().setItemAttr(ia);
        // The ItemAttr keeps its button so destroyItemBtn can remove it later.
        ia.setBtnEntity(btn);
    }

    public void recreateItemBtns(List<ItemAttr> iaList) {
        // Old buttons are destroyed at the frame's end, so they stay on screen together with the
        // new ones until then.
        foreach(Transform btn in itemListContent) {
            Destroy(btn.gameObject);
        }
        foreach(ItemAttr ia in iaList) {
            createItemBtn(ia);
        }
    }

    public void destroyItemBtn(ItemAttr ia) {
        // An item with no button, such as the researched copies whose button entity is set to
        // null, is skipped.
        if(ia.itemBtnEntity != null) {
            Destroy(ia.itemBtnEntity);
        }
    }

    public void createStoreItemBtns() {
        foreach(Transform btn in storeListContent) {
            Destroy(btn.gameObject);
        }
        // The goods follow the best floor reached, not the current one, so going back up keeps the
        // larger store.
        int storeRank = DatabaseManager.Instance.getStoreRank(GameManager.Instance.bestFloorNum);
        foreach(ItemAttr ia in DatabaseManager.Instance.getStoreItemList(storeRank)) {
            Instantiate(storeItemBtnPrefab, storeListContent).GetComponent<StoreItemBtnCtrl>().setItemAttr(ia);
        }
    }

//****------------- menus and dialogs -------------****//

    /// <summary>The item menu, the store item menu and the detail view share one place on screen.</summary>
    public void createItemMenu(ItemAttr ia) {
        tOpen(ref itemMenu, itemMenuPrefab).GetComponent<ItemMenuCtrl>().setItemAttr(ia);
    }

    public void createItemDetail(ItemAttr ia) {
        tOpen(ref itemMenu, itemDetailPrefab).GetComponent<ItemDetailCtrl>().setItemAttr(ia);
    }

    public void createStoreItemMenu(ItemAttr ia) {
        tOpen(ref itemMenu, storeItemMenuPrefab).GetComponent<StoreItemMenuCtrl>().setItemAttr(ia);
    }

    /// <summary>A menu closes after a purchase or a use, so the game is saved.</summary>
    public void destroyItemMenu() {
        tClose(ref itemMenu);
        SaveDataManager.Instance.autoSave();
    }

    public void createSellItemDialog(ItemAttr ia) {
        tOpen(ref sellItemDialog, sellItemDialogPrefab).GetComponent<SellItemDialogCtrl>().setItemAttr(ia);
    }

    /// <summary>The dialog closes after a sale, so the game is saved.</summary>
    public void destroySellItemDialog() {
        tClose(ref sellItemDialog);
        SaveDataManager.Instance.autoSave();
    }

    public void createNumSelectDialog(ItemAttr ia, NumSelectDialogCtrl.numCallback callback, NumSelectType type) {
        // The three overloads differ in how many limits they hand to the dialog: none, one or two.
        tOpen(ref numSelectDialog, numSelectDialogPrefab).GetComponent<NumSelectDialogCtrl>().setItemAttr(ia, callback, type);
    }

    public void createNumSelectDialog(ItemAttr ia, NumSelectDialogCtrl.numCallback callback, NumSelectType type, int limitNum) {
        tOpen(ref numSelectDialog, numSelectDialogPrefab).GetComponent<NumSelectDialogCtrl>().setItemAttrWithLimit(ia, callback, type, limitNum);
    }

    public void createNumSelectDialog(ItemAttr ia, NumSelectDialogCtrl.numCallback callback, NumSelectType type, int limitNum1, int limitNum2) {
        tOpen(ref numSelectDialog, numSelectDialogPrefab).GetComponent<NumSelectDialogCtrl>().setItemAttrWithLimit(ia, callback, type, limitNum1, limitNum2);
    }

    public void destroyNumSelectDialog() {
        tClose(ref numSelectDialog);
    }

    public void createAccSelectMenu(ItemAttr ia) {
        tOpen(ref accSelectMenu, accSelectMenuPrefab).GetComponent<AccSelectCtrl>().setItemAttr(ia);
    }

    public void destroyAccSelectMenu() {
        tClose(ref accSelectMenu);
    }

    public void createScSelectMenu(ItemAttr ia) {
        tOpen(ref scSelectMenu, scSelectMenuPrefab).GetComponent<SCSelectCtrl>().setItemAttr(ia);
    }

    public void destroyScSelectMenu() {
        tClose(ref scSelectMenu);
    }

    public void createQuickSelectMenu(SortType sType) {
        createQuickSelectMenu(sType, 0);
    }

    public void createQuickSelectMenu(SortType sType, int index) {
        tOpen(ref quickSelectMenu, quickSelectMenuPrefab).GetComponent<quickSelectPanelCtrl>().setQuickSelectPanel(sType, index);
    }

    public void createQuickSelectBtns(List<ItemAttr> iaList, Transform listPanel, int index) {
        foreach(ItemAttr ia in iaList) {
            Instantiate(quickSelectBtnPrefab, listPanel).GetComponent<quickSelectBtnCtrl>().setItemAttr(ia, index);
        }
    }

    public void destroyQuickSelectMenu() {
        tClose(ref quickSelectMenu);
    }

    public void createFavDisableDialog(ItemAttr ia) {
        // Made with tCreate, not tOpen, so it is not tracked: each call adds another dialog and
        // nothing here closes it.
        tCreate(favDisableDialogPrefab).GetComponent<FavDisableDialogCtrl>().setItemAttr(ia);
    }

//****------------- craft -------------****//

    public void createBaseItemPanel() {
        tOpen(ref craftPanel, baseItemPanelPrefab).GetComponent<BaseItemPanelCtrl>().createBaseItemList();
    }

    /// <summary>The materials fit the chosen base item; with none chosen, the craft menu says how to start.</summary>
    public void createMatItemPanel() {
        ItemAttr baseItem = CraftManager.Instance.getBaseItem();
        if(baseItem == null) {
            showFlexMsgDialog(UIManager.Instance.baseItemInfoStr());
            return;
        }
        tOpen(ref craftPanel, matItemPanelPrefab).GetComponent<MatItemPanelCtrl>().createMatItemList(baseItem);
    }

    public void createBaseItemBtns(List<ItemAttr> iaList, Transform listPanel, BaseItemPanelCtrl bipc) {
        // The list panel's ToggleGroup is given to each button, so at most one base item toggle is
        // on at a time.
        ToggleGroup group = listPanel.GetComponent<ToggleGroup>();
        foreach(Transform btn in listPanel) {
            Destroy(btn.gameObject);
        }
        foreach(ItemAttr ia in iaList) {
            BaseItemBtnCtrl ctrl = Instantiate(baseItemBtnPrefab, listPanel).GetComponent<BaseItemBtnCtrl>();
            ctrl.setItemAttr(ia);
            ctrl.setToggleGroup(group);
            ctrl.setBaseItemPanelCtrl(bipc);
        }
    }

    public void createMatItemBtns(List<ItemAttr> iaList, Transform listPanel, MatItemPanelCtrl mipc) {
        foreach(Transform btn in listPanel) {
            Destroy(btn.gameObject);
        }
        // Cleared together with the old children, so the list holds only the buttons of this
        // rebuild.
        craftMatBtnList.Clear();
        foreach(ItemAttr ia in iaList) {
            GameObject btn = Instantiate(matItemBtnPrefab, listPanel);
            MatItemBtnCtrl ctrl = btn.GetComponent<MatItemBtnCtrl>();
            ctrl.setItemAttr(ia);
            ctrl.setMatItemPanelCtrl(mipc);
            craftMatBtnList.Add(btn);
        }
    }

    /// <summary>
    /// An empty list just clears the panel, which is how CraftManager shows that no material is
    /// chosen.
    /// </summary>
    public void createSelectedMatItemBtns(List<ItemAttr> iaList) {
        foreach(Transform btn in selectedMatPanel) {
            Destroy(btn.gameObject);
        }
        foreach(ItemAttr ia in iaList) {
            Instantiate(selectedMatBtnPrefab, selectedMatPanel).GetComponent<SelectedMatBtnCtrl>().setItemAttr(ia);
        }
    }

    public void destroyCraftPanel() {
        tClose(ref craftPanel);
        // The material buttons went with the panel, so their references are dropped too.
        craftMatBtnList.Clear();
    }

//****------------- panels -------------****//

    public void createHelp() {
        tOpen(ref helpPanel, helpPanelPrefab);
    }

    public void destroyHelp() {
        tClose(ref helpPanel);
    }

    public void createLangPanel() {
        tOpen(ref langPanel, langPanelPrefab);
    }

    public void destroyLangPanel() {
        tClose(ref langPanel);
    }

    public void createVolumePanel() {
        tOpen(ref volumePanel, volumePanelPrefab);
    }

    public void destroyVolumePanel() {
        tClose(ref volumePanel);
    }

    public void createIAPMenu() {
        tOpen(ref iapMenu, iapPanelPrefab);
    }

    public void destroyIAPMenu() {
        tClose(ref iapMenu);
    }

    public void createSelfPromoPanel() {
        tOpen(ref selfPromoPanel, selfPromoPanelPrefab);
    }

    public void destroySelfPromoPanel() {
        tClose(ref selfPromoPanel);
    }

//****------------- tmp func -------------****//

    GameObject tSpawn(GameObject prefab, Vector3 pos) {
        // Instantiated under field first, so the position set next is relative to the field.
        GameObject actor = Instantiate(prefab, field);
        actor.transform.localPosition = pos;
        return actor;
    }

    /// <summary>isBoss is set before the id, since the status lookup depends on it.</summary>
    EnemyCtrl tSpawnEnemy(GameObject prefab, int id, Vector3 pos, bool isBoss) {
        EnemyCtrl ec = tSpawn(prefab, pos).GetComponent<EnemyCtrl>();
        ec.isBoss = isBoss;
        ec.setEnemyId(id);
        enemyList.Add(ec);
        return ec;
    }

    GameObject tCreate(GameObject prefab) {
        return Instantiate(prefab, canvas);
    }

    /// <summary>A message also goes to the log.</summary>
    FlexMsgCtrl tCreateMsg(string str) {
        // Line breaks become spaces, so each message stays on one log line.
        Debug.Log(str.Replace("\n", " "));
        return tCreate(flexMsgPrefab).GetComponent<FlexMsgCtrl>();
    }

    /// <summary>One of a kind: an open copy closes before the new one opens.</summary>
    GameObject tOpen(ref GameObject current, GameObject prefab) {
        // With nothing open, tClose only leaves the field null, so the first open works the same
        // way.
        tClose(ref current);
        current = tCreate(prefab);
        return current;
    }

    void tClose(ref GameObject current) {
        if(current != null) {
            // Destroy is deferred, but the field is set to null at once, so a new copy can open in
            // the same frame.
            Destroy(current);
        }
        current = null;
    }
}
