using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 　セーブとロードを行うクラス。
/// 　ゲームの状態をJsonにしてPlayerPrefsに保存する。音量設定も保存する。
/// </summary>
public class SaveDataManager : MonoBehaviour {

    private const string saveKey = "saveData";
    private const string volumeKey = "volumeSettings";

    /// <summary>The whole game state as JsonUtility writes it.</summary>
    [System.Serializable]
    public class SaveData {
        public int moneyNum;
        public int stoneNum;
        public int currentFloorNum;
        public int bestFloorNum;
        public int lv;
        public int exp;
        public int hp;
        public float food;
        public int lang;
        public int defeatedEnemyNum;
        public List<SaveItemAttr> itemList = new List<SaveItemAttr>();
        public List<SaveItemAttr> researchItemList = new List<SaveItemAttr>();
    }

    [System.Serializable]
    public class VolumeSettings {
        public float[] settings;
    }

    private bool isLoading;

    private static SaveDataManager instance = null;
    public static SaveDataManager Instance {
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

    public void autoSave() {
        if(isLoading) {
            return;
        }
        GameManager gm = GameManager.Instance;
        PlayerManager pm = PlayerManager.Instance;
        SaveData data = new SaveData();
        data.moneyNum = gm.moneyNum;
        data.stoneNum = gm.stoneNum;
        data.currentFloorNum = gm.currentFloorNum;
        data.bestFloorNum = gm.bestFloorNum;
        data.lv = pm.lv;
        data.exp = pm.exp;
        data.hp = pm.hp;
        data.food = pm.food;
        data.lang = (int)gm.getLang();
        data.defeatedEnemyNum = pm.defeatedEnemyNum;
        data.itemList = ItemManager.Instance.getAllSaveItemAttr();
        foreach(ItemAttr ia in DatabaseManager.Instance.researchItemList) {
            data.researchItemList.Add(ia.getSaveData());
        }
        PlayerPrefs.SetString(saveKey, JsonUtility.ToJson(data));
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Restores the saved game, if there is one: the language first, as the item names need it,
    /// then the researched items, the inventory with its equipment and shortcuts, and the hero.
    /// </summary>
    public bool loadGame() {
        if(!PlayerPrefs.HasKey(saveKey)) {
            return false;
        }
        SaveData data = JsonUtility.FromJson<SaveData>(PlayerPrefs.GetString(saveKey));
        GameManager gm = GameManager.Instance;
        PlayerManager pm = PlayerManager.Instance;
        isLoading = true;
        gm.setLangFromLoadData((Language)data.lang);
        gm.moneyNum = data.moneyNum;
        gm.stoneNum = data.stoneNum;
        gm.currentFloorNum = data.currentFloorNum;
        gm.bestFloorNum = data.bestFloorNum;
        pm.lv = data.lv;
        pm.exp = data.exp;
        pm.defeatedEnemyNum = data.defeatedEnemyNum;
        pm.calcStatus();
        foreach(SaveItemAttr sia in data.researchItemList) {
            ItemManager.Instance.addResearchItemFromSaveData(sia);
        }
        foreach(ItemAttr researched in DatabaseManager.Instance.researchItemList) {
            researched.updateItemAttr();
        }
        foreach(SaveItemAttr sia in data.itemList) {
            ItemManager.Instance.addItemAttrFromSaveData(sia);
        }
        // An item of a researched line carries the research, as new copies do.
        foreach(ItemAttr ia in ItemManager.Instance.itemAttrList) {
            ItemAttr researched = DatabaseManager.Instance.researchItemList.Find(x => ia.canResearch && x.indexR == ia.indexR);
            if(researched != null) {
                ia.setPlusValue(researched.plusValue);
                ia.updateItemAttr();
            }
        }
        ItemManager.Instance.reSortItemAttrList();
        pm.hp = Mathf.Clamp(data.hp, 1, pm.maxHp);
        pm.food = Mathf.Min(data.food, pm.maxFood);
        isLoading = false;
        return true;
    }

    public void saveVolumeSettings(float[] settings) {
        VolumeSettings vs = new VolumeSettings();
        vs.settings = settings;
        PlayerPrefs.SetString(volumeKey, JsonUtility.ToJson(vs));
        PlayerPrefs.Save();
    }

    /// <summary>The saved BGM and sound volumes, else 0.5 and 0.5.</summary>
    public float[] checkVolumeSettingsSaveData() {
        if(!PlayerPrefs.HasKey(volumeKey)) {
            return new float[] { 0.5f, 0.5f };
        }
        return JsonUtility.FromJson<VolumeSettings>(PlayerPrefs.GetString(volumeKey)).settings;
    }
}
