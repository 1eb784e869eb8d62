using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// The game's scene, built in code where Unity would load the scene file and its prefabs: the
/// managers, the fixed UI they drive, the inactive templates EntityManager instantiates, the
/// fallback enemy resource, and which physics layers meet.
/// </summary>
public static class GameScene {

    private static Transform prefabs;

    [RuntimeInitializeOnLoadMethod]
    static void Load() {
        tSetLayers();
        GameObject holder = new GameObject("Prefabs");
        holder.SetActive(false);
        prefabs = holder.transform;
        Sprite[] fx = Resources.LoadAll<Sprite>("fx/fx");

        SpriteManager sm = tManager<SpriteManager>();
        SceneData.Set(sm, "fxSprites", fx);
        tManager<DatabaseManager>();
        GameManager gm = tManager<GameManager>();
        EntityManager em = tManager<EntityManager>();
        UIManager ui = tManager<UIManager>();
        PlayerManager pm = tManager<PlayerManager>();
        ItemManager im = tManager<ItemManager>();
        tManager<EnemyManager>();
        CraftManager cm = tManager<CraftManager>();
        tManager<SaveDataManager>();
        tManager<AudioManager>();
        tManager<AdManager>();
        tManager<IAPManager>();

        // The event's long-press button and the enemy sprites of the fallback resource.
        GameObject cancelBtn = gm.transform.Find("eventCancelBtn").gameObject;
        cancelBtn.AddComponent<EventCancelBtnCtrl>();
        GameObject unknown = tChild(prefabs, "0unknown");
        EnemySprites es = unknown.AddComponent<EnemySprites>();
        foreach(System.Collections.Generic.List<Sprite> frames in new[] { es.spriteListNormal, es.spriteListFr, es.spriteListWn, es.spriteListTh, es.spriteListIc, es.spriteListLt, es.spriteListDr }) {
            frames.AddRange(Resources.LoadAll<Sprite>("enemies/0unknown"));
        }
        Resources.Add("enemies/0unknown", unknown);

        // Menu panel 0: the equipment and shortcut slots.
        Transform main = ui.menuPanels[0].transform;
        for(int i = 0; i < pm.eqpBtns.Length; i++) {
            pm.eqpBtns[i] = tChild(main, "eqpBtn" + i).AddComponent<CurrentEqpBtnCtrl>();
            pm.eqpBtns[i].equipType = (EquipType)i;
        }
        for(int i = 0; i < ui.scBtns.Length; i++) {
            ui.scBtns[i] = tChild(main, "scBtn" + (i + 1)).AddComponent<SCBtnCtrl>();
            SceneData.Set(ui.scBtns[i], "quickIndex", i + 1);
        }
        // Menu panel 1: the item list with its sort tabs and count.
        Transform items = ui.menuPanels[1].transform;
        ToggleGroup tabs = items.gameObject.AddComponent<ToggleGroup>();
        UnityAction[] sorts = { im.sortItemAttrList, im.showWeaponList, im.showShieldList, im.showAccList, im.showOtherList, im.showMatList };
        for(int i = 0; i < ui.sortToggles.Length; i++) {
            UnityAction sort = sorts[i];
            ui.sortToggles[i].transform.SetParent(items, false);
            ui.sortToggles[i].group = tabs;
            ui.sortToggles[i].onValueChanged.AddListener(on => { if(on) sort(); });
        }
        ui.itemTotalNumText.transform.SetParent(items, false);
        em.itemListContent.SetParent(items, false);
        Object.Destroy(im.transform.Find("listScrollRect").gameObject);
        SceneData.Set(im, "listScrollRect", em.itemListContent.gameObject.AddComponent<ScrollRect>());
        // Menu panel 2: the store; 3: craft; 4: settings. The tabs switch between the panels.
        em.storeListContent.SetParent(ui.menuPanels[2].transform, false);
        Transform craft = ui.menuPanels[3].transform;
        cm.selectedBaseBtn = tChild(craft, "selectedBaseBtn").AddComponent<SelectedBaseBtnCtrl>();
        em.selectedMatPanel.SetParent(craft, false);
        tButton(craft, "baseItemBtn", em.createBaseItemPanel);
        tButton(craft, "matItemBtn", em.createMatItemPanel);
        tButton(craft, "craftBtn", cm.craft);
        Transform settings = ui.menuPanels[4].transform;
        tButton(settings, "volumeBtn", em.createVolumePanel);
        tButton(settings, "langBtn", em.createLangPanel);
        tButton(settings, "helpBtn", em.createHelp);
        tButton(settings, "iapBtn", em.createIAPMenu);
        Transform menuTabs = tChild(ui.transform, "menuTabs").transform;
        for(int i = 0; i < ui.menuPanels.Length; i++) {
            int index = i;
            tButton(menuTabs, "tab" + i, () => ui.showMenuPanel(index));
        }
        ui.bossHpPanel = tChild(ui.transform, "bossHpPanel").AddComponent<BossHpPanelCtrl>();

        tBuildActors(em, fx);
        tBuildUiPrefabs(em);
    }

    /// <summary>The hero, enemies, drops and effects. Coins, boxes and stones meet only the hero.</summary>
    static void tBuildActors(EntityManager em, Sprite[] fx) {
        GameObject player = tPrefab(em.playerPrefab, "player");
        tCollider(player, 0.3f, 0.5f, true);
        player.AddComponent<Animator>();
        player.AddComponent<PlayerCtrl>();

        foreach(GameObject go in new[] { em.enemyPrefab, em.bossPrefab }) {
            bool isBoss = go == em.bossPrefab;
            tPrefab(go, "enemy");
            tCollider(go, isBoss ? 0.6f : 0.3f, isBoss ? 0.8f : 0.4f, false);
            go.AddComponent<Animator>();
            EnemyCtrl ec = go.AddComponent<EnemyCtrl>();
            ec.isDroppable = true;
            ec.dropRate = isBoss ? 1f : 0.2f;
            ec.speed = 0.5f;
            ec.frq = isBoss ? 1.5f : 1f;
            ec.atkRange = isBoss ? 0.5f : 0.3f;
            ec.rangedAtkRange = isBoss ? 1.5f : 1f;
            ec.meleeAtkFx = fx[7];
            ec.rangedAtkFx = fx[8];
        }

        tCollider(tPrefab(em.coinPrefab, "item"), 0.15f, 0.15f, true).gameObject.AddComponent<CoinCtrl>();
        tCollider(tPrefab(em.boxPrefab, "item"), 0.2f, 0.2f, true).gameObject.AddComponent<BoxCtrl>();
        tCollider(tPrefab(em.stonePrefab, "item"), 0.15f, 0.15f, true).gameObject.AddComponent<StoneCtrl>();

        // Effects move their sprite; the ones that hit carry a trigger on it.
        tFx(tPrefab(em.playerShotFxPrefab, null).AddComponent<PlayerFxCtrl>(), "playerFx");
        tFx(tPrefab(em.playerFxPrefab, null).AddComponent<PlayerFxCtrl>(), null);
        tFx(tPrefab(em.enemyMeleeFxPrefab, null).AddComponent<EnemyFxCtrl>(), null);
        tFx(tPrefab(em.enemyRangedFxPrefab, null).AddComponent<EnemyFxCtrl>(), "enemyFx");
    }

    /// <summary>List buttons, menus, dialogs and panels. A button's label sits inside the button.</summary>
    static void tBuildUiPrefabs(EntityManager em) {
        tPrefab(em.popupTextPrefab, null).AddComponent<PopupTextCtrl>();
        tPrefab(em.flexMsgPrefab, null).AddComponent<FlexMsgCtrl>();
        tPrefab(em.itemBtnPrefab, null).AddComponent<Button>().gameObject.AddComponent<ItemBtnCtrl>();
        tNest(tPrefab(em.itemMenuPrefab, null).AddComponent<ItemMenuCtrl>(), "eqp", "use", "sc", "sell", "close");
        tPrefab(em.itemDetailPrefab, null).AddComponent<ItemDetailCtrl>();
        tPrefab(em.storeItemBtnPrefab, null).AddComponent<Button>().gameObject.AddComponent<StoreItemBtnCtrl>();
        tNest(tPrefab(em.storeItemMenuPrefab, null).AddComponent<StoreItemMenuCtrl>(), "purchase", "bulk", "cancel");
        SellItemDialogCtrl sell = tPrefab(em.sellItemDialogPrefab, null).AddComponent<SellItemDialogCtrl>();
        sell.transform.Find("amountBtnLabel").SetParent(sell.numSelectBtn.transform, false);
        NumSelectDialogCtrl num = tPrefab(em.numSelectDialogPrefab, null).AddComponent<NumSelectDialogCtrl>();
        System.Collections.Generic.List<Text> digits = new System.Collections.Generic.List<Text>();
        for(int i = 0; i < 5; i++) {
            digits.Add(tChild(num.transform, "digit" + i).AddComponent<Text>());
        }
        SceneData.Set(num, "currentNumText", digits);
        tPrefab(em.accSelectMenuPrefab, null).AddComponent<AccSelectCtrl>();
        tPrefab(em.scSelectMenuPrefab, null).AddComponent<SCSelectCtrl>();
        tPrefab(em.quickSelectMenuPrefab, null).AddComponent<quickSelectPanelCtrl>();
        tPrefab(em.quickSelectBtnPrefab, null).AddComponent<Button>().gameObject.AddComponent<quickSelectBtnCtrl>();
        tPrefab(em.favDisableDialogPrefab, null).AddComponent<FavDisableDialogCtrl>();
        BaseItemPanelCtrl basePanel = tPrefab(em.baseItemPanelPrefab, null).AddComponent<BaseItemPanelCtrl>();
        basePanel.listPanel.gameObject.AddComponent<ToggleGroup>();
        tPrefab(em.baseItemBtnPrefab, null).AddComponent<Toggle>().gameObject.AddComponent<BaseItemBtnCtrl>();
        tPrefab(em.matItemPanelPrefab, null).AddComponent<MatItemPanelCtrl>();
        tPrefab(em.matItemBtnPrefab, null).AddComponent<Toggle>().gameObject.AddComponent<MatItemBtnCtrl>();
        tPrefab(em.selectedMatBtnPrefab, null).AddComponent<SelectedMatBtnCtrl>();
        tPrefab(em.helpPanelPrefab, null).AddComponent<HelpPanelCtrl>();
        tChild(em.helpPanelPrefab.transform, "title").AddComponent<Text>().text = "How to play";
        GameObject langPanel = tPrefab(em.langPanelPrefab, null);
        langPanel.AddComponent<LangPanelCtrl>();
        string[] langNames = { "日本語", "English", "한국어", "简体中文", "繁體中文", "Español", "Português" };
        for(int i = 0; i < langNames.Length; i++) {
            GameObject langBtn = tChild(langPanel.transform, "langBtn" + i);
            langBtn.AddComponent<langBtnCtrl>().thisLang = (Language)i;
            tChild(langBtn.transform, "label").AddComponent<Text>().text = langNames[i];
        }
        tPrefab(em.volumePanelPrefab, null).AddComponent<VolumePanelCtrl>();
        GameObject iapPanel = tPrefab(em.iapPanelPrefab, null);
        iapPanel.AddComponent<IAPPanelCtrl>();
        foreach(TierType tier in System.Enum.GetValues(typeof(TierType))) {
            tChild(iapPanel.transform, "iapBtn" + tier).AddComponent<IAPBtnCtrl>().tierType = tier;
        }
        tPrefab(em.selfPromoPanelPrefab, null).AddComponent<PromoPanelCtrl>();
    }

//****------------- helpers -------------****//

    /// <summary>Only these layers meet: the hero and enemy attacks, the hero and drops, enemies and the hero's effects.</summary>
    static void tSetLayers() {
        string[] layers = { "player", "enemy", "playerFx", "enemyFx", "item" };
        string[] meet = { "player/enemyFx", "player/item", "enemy/playerFx" };
        foreach(string a in layers) {
            foreach(string b in layers) {
                if(System.Array.IndexOf(meet, a + "/" + b) < 0 && System.Array.IndexOf(meet, b + "/" + a) < 0) {
                    Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer(a), LayerMask.NameToLayer(b), true);
                }
            }
        }
    }

    static T tManager<T>() where T : MonoBehaviour, new() {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    static GameObject tChild(Transform parent, string name) {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent, false);
        return go;
    }

    /// <summary>A template goes under the inactive holder, as a prefab that is not in the scene.</summary>
    static GameObject tPrefab(GameObject wired, string layer) {
        wired.transform.SetParent(prefabs, false);
        if(layer != null) {
            wired.layer = LayerMask.NameToLayer(layer);
        }
        return wired;
    }

    static BoxCollider2D tCollider(GameObject go, float width, float height, bool isTrigger) {
        BoxCollider2D col = go.AddComponent<BoxCollider2D>();
        col.size = new Vector2(width, height);
        col.offset = new Vector2(0f, height * 0.5f);
        col.isTrigger = isTrigger;
        return col;
    }

    /// <summary>An effect's moving sprite, with a trigger on the given layer if it hits.</summary>
    static void tFx(Component fx, string layer) {
        GameObject sprite = fx.transform.Find("thisSprite").gameObject;
        sprite.AddComponent<SpriteRenderer>();
        if(layer != null) {
            sprite.layer = LayerMask.NameToLayer(layer);
            sprite.transform.localPosition = new Vector3(0f, 0.15f);
            tCollider(sprite, 0.2f, 0.2f, true);
        }
    }

    static void tButton(Transform parent, string name, UnityAction onClick) {
        tChild(parent, name).AddComponent<Button>().onClick.AddListener(onClick);
    }

    /// <summary>Puts each "xBtnText" label inside its "xBtn" button, which reads it as its child.</summary>
    static void tNest(Component menu, params string[] buttons) {
        foreach(string b in buttons) {
            Transform btn = menu.transform.Find(b + "Btn");
            if(btn == null) {
                btn = tChild(menu.transform, b + "Btn").transform;
                btn.gameObject.AddComponent<Button>();
            }
            menu.transform.Find(b + "BtnText").SetParent(btn, false);
        }
    }
}
