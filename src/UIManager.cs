using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 　画面の表示を管理するクラス。
/// 　ヘッダー、バトルログ、メニューパネル、ショートカット、ボスHP、ポップアップと各種メッセージ。
/// </summary>
public class UIManager : MonoBehaviour {

    [Header("header")]
    public Text floorText;
    public Text bestFloorText;
    public Text moneyText;
    public Text stoneText;
    public Text hpText;
    public Text foodText;
    public Text lvText;

    [Header("panels")]
    public Text battleLogText;
    public Text itemTotalNumText;
    public BossHpPanelCtrl bossHpPanel;
    /// <summary>0 holds the equipment and shortcut slots; 1 the item list, 2 the store, 3 craft, 4 settings.</summary>
    public GameObject[] menuPanels = new GameObject[5];
    public SCBtnCtrl[] scBtns = new SCBtnCtrl[4];
    /// <summary>The item list's sort tabs, in the order ALL, WEAPON, SHIELD, ACC, OTHER, MAT.</summary>
    public Toggle[] sortToggles = new Toggle[6];

    private List<string> battleLog = new List<string>();
    private int battleLogLength = 5;

    private static UIManager instance = null;
    public static UIManager Instance {
        get {
            return instance;
        }
    }

    void Awake() {
        if(instance == null) {
            instance = this;
        } else {
            Destroy(this.gameObject);
        }
    }

    void Update() {
        GameManager gm = GameManager.Instance;
        PlayerManager pm = PlayerManager.Instance;
        floorText.text = gm.getFloorName(gm.currentFloorNum);
        bestFloorText.text = tGetText("headerUI1") + " " + gm.getFloorName(gm.bestFloorNum);
        moneyText.text = gm.moneyNum.ToString("N0") + " G";
        stoneText.text = gm.stoneNum.ToString("N0") + " C";
        hpText.text = "HP " + pm.hp + "/" + pm.maxHp;
        foodText.text = "Hunger " + Mathf.CeilToInt(pm.food) + "/" + pm.maxFood;
        lvText.text = "Lv " + pm.lv;
    }

    /// <summary>The start of a game: empty shortcuts, the item list on ALL, no boss, the main panel.</summary>
    public void initUI() {
        for(int i = 1; i <= scBtns.Length; i++) {
            initScBtn(i);
        }
        sortToggles[0].SetIsOnWithoutNotify(true);
        hideBossHpPanel();
        showMenuPanel(0);
    }

//****------------- panels -------------****//

    /// <summary>Shows one menu panel. The banner shows only with the main panel; the others cover it.</summary>
    public void showMenuPanel(int index) {
        for(int i = 0; i < menuPanels.Length; i++) {
            menuPanels[i].SetActive(i == index);
        }
        if(index == 2) {
            EntityManager.Instance.createStoreItemBtns();
        }
        AdManager.Instance.showBanner(index == 0);
    }

    public void setSortToggle() {
        sortToggles[(int)GameManager.Instance.getCurrentSortType() + 1].SetIsOnWithoutNotify(true);
    }

    public void setItemTotalNum(int num, int capacity) {
        itemTotalNumText.text = num + "/" + capacity;
    }

    public void initScBtn(int index) {
        scBtns[index - 1].initScBtn();
    }

    public void updateScBtn(int index) {
        scBtns[index - 1].updateScBtn();
    }

    public void showBossHpPanel(string name, int maxHp) {
        addBattleLog(name + " HP " + maxHp);
        bossHpPanel.gameObject.SetActive(true);
        bossHpPanel.setBossHpPanel(name, maxHp);
    }

    public void updateBossHpPanel(int hp) {
        bossHpPanel.updateBossHp(hp);
        if(hp <= 0) {
            hideBossHpPanel();
        }
    }

    public void hideBossHpPanel() {
        bossHpPanel.initBossHpPanel();
        bossHpPanel.gameObject.SetActive(false);
    }

    public void showFavDisableDialog(ItemAttr ia) {
        EntityManager.Instance.createFavDisableDialog(ia);
    }

//****------------- battle log and popups -------------****//

    public void addBattleLog(string str) {
        Debug.Log("[log] " + str);
        battleLog.Add(str);
        if(battleLog.Count > battleLogLength) {
            battleLog.RemoveAt(0);
        }
        battleLogText.text = string.Join("\n", battleLog);
    }

    public void beatEnemyLog(string enemyName) {
        addBattleLog(enemyName + " " + tGetText("battleLog1"));
    }

    public void showPopupText(string str, string color, Vector3 pos, Direction direction) {
        EntityManager.Instance.createPopupText(tColor(str, color), pos, direction, 1f);
    }

    public void showPopupTextH(string str, string color, Vector3 pos, Direction direction) {
        EntityManager.Instance.createPopupText(tColor(str, color), pos, direction, 1.5f);
    }

    public void showPopupTextL(string str, string color, Vector3 pos, Direction direction) {
        EntityManager.Instance.createPopupText(tColor(str, color), pos, direction, 0.5f);
    }

//****------------- labels -------------****//

    public string rangeStr() {
        return tGetText("itemInfo2");
    }

    public string frqStr() {
        return tGetText("itemInfo3");
    }

    public string evoLvStr() {
        return tGetText("itemInfo4");
    }

    public string thisAccCanCraftStr() {
        return tGetText("itemInfo1");
    }

    public string baseItemInfoStr() {
        return tGetText("itemInfo5") + "\n" + tGetText("itemInfo6");
    }

    public string maxForgeNumStr() {
        return tGetText("flexMsg18");
    }

    public string forgeMatStr() {
        return "Forge: " + tGetText("itemName701") + " / " + tGetText("effectName711");
    }

    public string accForgeMatStr() {
        return "Polish: " + tGetText("itemName702");
    }

    public string researchNumToEvoStr(int num) {
        return tGetText("itemInfo4") + ": R" + num;
    }

    public string researchLimitStr(int num) {
        return tGetText("flexMsg18") + ": R" + num;
    }

    public string researchMatStr(string matName) {
        return "Material: " + matName;
    }

    public string numSelectDialogLabel() {
        return tGetText("sellDialog2");
    }

    public string numSelectTotal() {
        return "Total";
    }

    public string sellPrice() {
        return "Price";
    }

    public string sellConfirmationLabel() {
        return tGetText("sellDialog1");
    }

    public string changeAmountBtnLabel() {
        return tGetText("sellDialog2");
    }

    public string purchaseNumLimitStr() {
        return tGetText("flexMsg15");
    }

    public string sellNumLimitStr() {
        return tGetText("flexMsg16");
    }

    public string craftNumLimitStr() {
        return tGetText("flexMsg17");
    }

    public string favDisableMsg() {
        return "Remove from favorites?";
    }

    public string eggRewardMsg() {
        return tGetText("flexMsg3") + "\n";
    }

    public string blueBirdTweetGP() {
        return tGetText("blueBird1");
    }

//****------------- messages -------------****//

    public void canceledMsg() {
        tShowMsg(tGetText("flexMsg9"));
    }

    public void noMoneyMsg() {
        tShowMsg(tGetText("flexMsg6"));
    }

    public void noCrystalMsg() {
        tShowMsg(tGetText("flexMsg7"));
    }

    public void noItemNumMsg() {
        tShowMsg(tGetText("flexMsg8"));
    }

    public void InventoryIsFullMsg() {
        tShowMsg(tGetText("battleLog6"));
    }

    public void selectEquipPlaceMsg() {
        tShowMsg(tGetText("flexMsg1"));
    }

    public void selectScPlaceMsg() {
        tShowMsg(tGetText("flexMsg1"));
    }

    public void matNumLimitMsg(int limit) {
        EntityManager.Instance.showAlartMsgDialog("Up to " + limit + " materials");
    }

    public void purchaseItemMsg(ItemAttr ia) {
        tShowMsg(ia.getNameWithNoNum() + "\n" + tGetText("flexMsg5"));
    }

    public void purchaseMultiItemMsg(ItemAttr ia, int num) {
        tShowMsg(ia.getNameWithNoNum() + " x" + num + "\n" + tGetText("flexMsg5"));
    }

    public void soldSingleItemMsg(ItemAttr ia) {
        tShowMsg(ia.getNameWithNoNum() + "\n" + tGetText("flexMsg4"));
    }

    public void soldMultiItemMsg(ItemAttr ia) {
        tShowMsg(ia.getNameWithNoNum() + " x" + ia.getSelectedNum() + "\n" + tGetText("flexMsg4"));
    }

    public void unequipItemMsg(ItemAttr ia) {
        tShowMsg(ia.getNameWithNoNum() + "\n" + tGetText("menuBtn2"));
    }

//****------------- tmp func -------------****//

    string tGetText(string key) {
        return DatabaseManager.Instance.getMultiLang(key);
    }

    void tShowMsg(string str) {
        EntityManager.Instance.showFlexMsgDialog(str);
    }

    string tColor(string str, string color) {
        return "<color=" + color + ">" + str + "</color>";
    }
}
