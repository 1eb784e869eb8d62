using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 　ゲーム全体の進行を管理するクラス。
/// 　お金とクリスタル、階層の移動と復活、ダメージ計算、言語と並び順。
/// </summary>
public class GameManager : MonoBehaviour {

    public int moneyNum;
    public int stoneNum;
    public int currentFloorNum = 1;
    public int bestFloorNum = 1;
    /// <summary>Set while a floor-change event runs; the hero then neither fights nor walks.</summary>
    public bool eventWaitFlg;
    /// <summary>Damage the hero's hits have dealt, as each hit posts it.</summary>
    public int totalDmgGiven;

    [SerializeField]
    private CanvasGroup fadePanel;
    [SerializeField]
    private Text eventText;
    [SerializeField]
    private GameObject eventCancelBtn;
    [SerializeField]
    private float eventTime = 0.5f;

    private Language currentLang = Language.EN;
    private SortType currentSortType = SortType.ALL;
    private Coroutine eventCoroutine;
    private int eventFloorNum;
    private bool floorChanged;

    private static GameManager instance = null;
    public static GameManager Instance {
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

    /// <summary>
    /// Every manager has woken by now: the UI starts empty, the saved game is restored or a new
    /// one begins, and the floor starts.
    /// </summary>
    void Start() {
        eventCancelBtn.SetActive(false);
        fadePanel.alpha = 0f;
        UIManager.Instance.initUI();
        PlayerManager.Instance.initEqpBtns();
        if(!SaveDataManager.Instance.loadGame()) {
            newGame();
        }
        tChangeFloor(currentFloorNum);
    }

    void newGame() {
        currentFloorNum = 1;
        bestFloorNum = 1;
        PlayerManager.Instance.initStatus();
        // Gifts of a new game: the tweet bird, the review book and a golden egg.
        ItemManager.Instance.addItemAttr(90001);
        ItemManager.Instance.addItemAttr(90102);
        ItemManager.Instance.addItemAttr(90203);
        EntityManager.Instance.showFlexMsgDialog(DatabaseManager.Instance.getMultiLang("eventMsg2"));
    }

///////////////////////////////////////////

    public void addMoney(int num) {
        moneyNum = Mathf.Clamp(moneyNum + num, 0, 999999999);
    }

    public void useMoney(int num) {
        moneyNum -= num;
    }

    public bool checkMoney(int num) {
        return moneyNum >= num;
    }

    public void addStone(int num) {
        stoneNum = Mathf.Clamp(stoneNum + num, 0, 999999999);
    }

    public void useStone(int num) {
        stoneNum -= num;
    }

    public bool checkStone(int num) {
        return stoneNum >= num;
    }

///////////////////////////////////////////

    /// <summary>The hero reached the floor's end: the floor-change event leads to the next floor.</summary>
    public void addFloor() {
        tStartEvent(currentFloorNum + 1, DatabaseManager.Instance.getMultiLang("flexMsg14"));
    }

    /// <summary>The hero died: the game goes on from the first floor of the current ten.</summary>
    public void restartFromDeath() {
        if(eventWaitFlg) {
            skipEventCoroutine();
        }
        int restartFloor = (currentFloorNum - 1) / 10 * 10 + 1;
        tStartEvent(restartFloor, DatabaseManager.Instance.getMultiLang("otherMenu1") + "\n" +
            DatabaseManager.Instance.getMultiLang("otherMenu2") + "\n" +
            DatabaseManager.Instance.getMultiLang("otherMenu3") + ": " + getFloorName(restartFloor));
    }

    /// <summary>A long press ends the running event at once, with the end state it would reach.</summary>
    public void skipEventCoroutine() {
        if(!eventWaitFlg) {
            return;
        }
        StopCoroutine(eventCoroutine);
        if(!floorChanged) {
            tChangeFloor(eventFloorNum);
        }
        fadePanel.DOComplete();
        fadePanel.alpha = 0f;
        tEndEvent();
    }

    public string getFloorName(int floorNum) {
        return "B" + floorNum + "F";
    }

///////////////////////////////////////////

    /// <summary>
    /// Damage of an attack through a defence: atk * atkRate - def * defRate, at least 1 while
    /// there is any attack, then the margin.
    /// </summary>
    public static int calcDmgNew(int atk, int def, float atkRate, float defRate) {
        if(atk <= 0) {
            return 0;
        }
        int dmg = Mathf.CeilToInt(atk * atkRate - def * defRate);
        return applyMargin(dmg < 1 ? 1 : dmg);
    }

    /// <summary>Spreads damage by up to 5% either way.</summary>
    public static int applyMargin(int dmg) {
        return Mathf.RoundToInt(dmg * Random.Range(0.95f, 1.05f));
    }

    public void postDmgGiven(int dmg) {
        totalDmgGiven += dmg;
    }

///////////////////////////////////////////

    public Language getLang() {
        return currentLang;
    }

    /// <summary>Saved at once; texts already shown keep their language until the app restarts.</summary>
    public void changeLanguage(Language lang) {
        currentLang = lang;
        SaveDataManager.Instance.autoSave();
    }

    public void setLangFromLoadData(Language lang) {
        currentLang = lang;
    }

    public SortType getCurrentSortType() {
        return currentSortType;
    }

    public void changeCurrentSortTypeTo(SortType sType) {
        currentSortType = sType;
    }

///////////////////////////////////////////
    void tStartEvent(int nextFloor, string msg) {
        if(eventWaitFlg) {
            return;
        }
        eventFloorNum = nextFloor;
        floorChanged = false;
        eventWaitFlg = true;
        PlayerManager.Instance.isStoped = true;
        eventCancelBtn.SetActive(true);
        eventCoroutine = StartCoroutine(tFloorEventAsync(msg));
    }

    IEnumerator tFloorEventAsync(string msg) {
        tFade(FadeType.OUT, msg);
        yield return new WaitForSeconds(eventTime);
        tChangeFloor(eventFloorNum);
        floorChanged = true;
        // Japanese and Korean put the floor before the greeting, the other languages after it.
        string welcome = DatabaseManager.Instance.getMultiLang("eventMsg1");
        bool floorFirst = currentLang == Language.JA || currentLang == Language.KO;
        tFade(FadeType.IN, floorFirst ? getFloorName(currentFloorNum) + welcome : welcome + " " + getFloorName(currentFloorNum));
        yield return new WaitForSeconds(eventTime);
        tEndEvent();
    }

    void tFade(FadeType fadeType, string msg) {
        eventText.text = msg;
        Debug.Log(msg.Replace("\n", " "));
        fadePanel.DOFade(fadeType == FadeType.OUT ? 1f : 0f, eventTime);
    }

    void tEndEvent() {
        eventWaitFlg = false;
        PlayerManager.Instance.isStoped = false;
        eventText.text = string.Empty;
        eventCancelBtn.SetActive(false);
    }

    /// <summary>The old floor's actors go, the hero starts again, the floor's enemies come, and the game is saved.</summary>
    void tChangeFloor(int floorNum) {
        EntityManager.Instance.clearField();
        UIManager.Instance.hideBossHpPanel();
        currentFloorNum = floorNum;
        if(floorNum > bestFloorNum) {
            bestFloorNum = floorNum;
        }
        PlayerManager.Instance.spawnPlayer();
        EnemyManager.Instance.spawnEnemies(floorNum);
        SaveDataManager.Instance.autoSave();
    }
}
