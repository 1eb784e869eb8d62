/*
 * Builds the game's running scene from code once the first scene has loaded. Load makes a hidden,
 * inactive holder, then creates each manager on its own object, moves the managers' existing UI
 * objects into the menu panels and wires their buttons, and finally turns the managers' template
 * objects into prefabs under that holder. The physics layer matrix is set before anything else,
 * and the managers are created before any wiring because every later step reads their fields.
 * Buttons are wired through tOnClick, which finds or makes the named child and its Button and adds
 * the handler; tNest then tucks labels into those buttons. The only state kept between calls is
 * the holder's transform.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// The game's scene, built in code where Unity would load the scene file and its prefabs: the
/// managers, the fixed UI they drive, the inactive templates EntityManager instantiates, the
/// fallback enemy resource, and which physics layers meet.
/// </summary>
public static class GameScene {

    /// <summary>
    /// The inactive holder's transform; tPrefab parents every template here, so it must be set
    /// before tBuildActors and tBuildUiPrefabs run.
    /// </summary>
    private static Transform prefabs;

    /// <summary>
    /// With no argument this runs once, after the first scene has loaded, so the managers exist
    /// from then on without any scene file naming them.
    /// </summary>
    [RuntimeInitializeOnLoadMethod]
    static void Load() {
        // The layer matrix is global, so setting it here covers every collider made below and
        // every later copy of a template.
        tSetLayers();
        GameObject holder = new GameObject("Prefabs");
        // Deactivated before any template goes under it: a template parented here is inactive in
        // the hierarchy, so the components added to it do not run Awake or Update, while the
        // template stays alive as a source for copies.
        holder.SetActive(false);
        prefabs = holder.transform;
        // Loaded once and shared: SpriteManager gets it through SceneData, and tBuildActors reads
        // indexes 7 and 8 from it, so the sheet must hold at least nine sprites.
        Sprite[] fx = Resources.LoadAll<Sprite>("fx/fx");

        // AddComponent on an active object runs the component's Awake at once, so the managers
        // wake in this listed order, and a value set through SceneData after a manager is created,
        // such as fxSprites, comes after that manager's Awake.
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
        // Find gives null when the child is absent and reading gameObject then throws, so
        // GameManager's object must already hold eventCancelBtn at this point.
        cancelBtn.AddComponent<EventCancelBtnCtrl>();
        // The fallback enemy is a fresh child of the hidden holder, so it is inactive like the
        // other templates.
        GameObject unknown = tChild(prefabs, "0unknown");
        EnemySprites es = unknown.AddComponent<EnemySprites>();
        // All seven frame lists get the same frames, each filled by its own LoadAll call, so the
        // fallback shows the same frames whichever list is read.
        foreach(System.Collections.Generic.List<Sprite> frames in new[] { es.spriteListNormal, es.spriteListFr, es.spriteListWn, es.spriteListTh, es.spriteListIc, es.spriteListLt, es.spriteListDr }) {
            frames.AddRange(Resources.LoadAll<Sprite>("enemies/0unknown"));
        }
        // Handed to Resources.Add under the same path its frames were loaded from.
        Resources.Add("enemies/0unknown", unknown);

        // Menu panel 0: the equipment and shortcut slots.
        Transform main = ui.menuPanels[0].transform;
        // Slot i is cast to EquipType, so eqpBtn0 holds EquipType value 0 and the order of eqpBtns
        // must follow the enum's order; each slot calls its own buttonPressed.
        for(int i = 0; i < pm.eqpBtns.Length; i++) {
            pm.eqpBtns[i] = tChild(main, "eqpBtn" + i).AddComponent<CurrentEqpBtnCtrl>();
            pm.eqpBtns[i].equipType = (EquipType)i;
            tOnClick(pm.eqpBtns[i], null, pm.eqpBtns[i].buttonPressed);
        }
        // Names and quick indexes count from one while the array counts from zero: scBtns[0] is
        // the object scBtn1 with quickIndex 1.
        for(int i = 0; i < ui.scBtns.Length; i++) {
            ui.scBtns[i] = tChild(main, "scBtn" + (i + 1)).AddComponent<SCBtnCtrl>();
            SceneData.Set(ui.scBtns[i], "quickIndex", i + 1);
            tOnClick(ui.scBtns[i], null, ui.scBtns[i].buttonPressed);
        }
        // Menu panel 1: the item list with its sort tabs and count.
        Transform items = ui.menuPanels[1].transform;
        ToggleGroup tabs = items.gameObject.AddComponent<ToggleGroup>();
        // Indexed by toggle position, so toggle 0 runs sortItemAttrList and toggle 5 runs
        // showMatList; sortToggles may not be longer than these six entries, or sorts[i] throws.
        UnityAction[] sorts = { im.sortItemAttrList, im.showWeaponList, im.showShieldList, im.showAccList, im.showOtherList, im.showMatList };
        for(int i = 0; i < ui.sortToggles.Length; i++) {
            // Copied into a local inside the loop: the lambda captures a fresh variable each pass,
            // while i is one variable shared by all passes and would read sortToggles.Length once
            // the loop ends, out of range for sorts.
            UnityAction sort = sorts[i];
            ui.sortToggles[i].transform.SetParent(items, false);
            // Joining one ToggleGroup makes the tabs exclusive, so switching tabs raises
            // onValueChanged twice: false for the old tab and true for the new one.
            ui.sortToggles[i].group = tabs;
            ui.sortToggles[i].onValueChanged.AddListener(on => {
                // Only the tab being turned on runs its sort; the false from the tab being turned
                // off is ignored.
                if(on) {
                    sort();
                }
            });
        }
        ui.itemTotalNumText.transform.SetParent(items, false);
        em.itemListContent.SetParent(items, false);
        // Destroy is deferred to the end of the frame, so the old object still exists for the rest
        // of Load; SceneData.Set then gives the ItemManager a new ScrollRect made on the list
        // content itself, under that same name.
        Object.Destroy(im.transform.Find("listScrollRect").gameObject);
        SceneData.Set(im, "listScrollRect", em.itemListContent.gameObject.AddComponent<ScrollRect>());
        // Menu panel 2: the store; 3: craft; 4: settings. The tabs switch between the panels.
        em.storeListContent.SetParent(ui.menuPanels[2].transform, false);
        Transform craft = ui.menuPanels[3].transform;
        // The selected base button gets two handlers: tapping the button itself runs
        // buttonPressed, and a clearBtn child, found or made by tOnClick, runs clearBaseItem.
        cm.selectedBaseBtn = tChild(craft, "selectedBaseBtn").AddComponent<SelectedBaseBtnCtrl>();
        tOnClick(cm.selectedBaseBtn, null, cm.selectedBaseBtn.buttonPressed);
        tOnClick(cm.selectedBaseBtn, "clearBtn", cm.selectedBaseBtn.clearBaseItem);
        em.selectedMatPanel.SetParent(craft, false);
        tOnClick(craft, "baseItemBtn", em.createBaseItemPanel);
        tOnClick(craft, "matItemBtn", em.createMatItemPanel);
        tOnClick(craft, "craftBtn", cm.craft);
        Transform settings = ui.menuPanels[4].transform;
        tOnClick(settings, "volumeBtn", em.createVolumePanel);
        tOnClick(settings, "langBtn", em.createLangPanel);
        tOnClick(settings, "helpBtn", em.createHelp);
        tOnClick(settings, "iapBtn", em.createIAPMenu);
        // menuTabs is made new here, so tOnClick finds no tab children and creates tab0 upward,
        // one per menu panel; tab i passes i to showMenuPanel, so tab3 shows menuPanels[3].
        Transform menuTabs = tChild(ui.transform, "menuTabs").transform;
        for(int i = 0; i < ui.menuPanels.Length; i++) {
            tOnClick(menuTabs, "tab" + i, ui.showMenuPanel, i);
        }
        ui.bossHpPanel = tChild(ui.transform, "bossHpPanel").AddComponent<BossHpPanelCtrl>();

        // Templates are built last, after every manager exists and the fx sheet is loaded.
        tBuildActors(em, fx);
        tBuildUiPrefabs(em);
    }

    /// <summary>The hero, enemies, drops and effects. Coins, boxes and stones meet only the hero.</summary>
    static void tBuildActors(EntityManager em, Sprite[] fx) {
        // The hero's box is a trigger 0.3 wide and 0.5 high resting on its pivot; under tSetLayers
        // the player layer meets only enemyFx and item.
        GameObject player = tPrefab(em.playerPrefab, "player");
        tCollider(player, 0.3f, 0.5f, true);
        player.AddComponent<Animator>();
        player.AddComponent<PlayerCtrl>();

        // isBoss picks per field: the boss box is 0.6 by 0.8 against 0.3 by 0.4, with dropRate 1
        // against 0.2, frq 1.5 against 1, melee reach 0.5 against 0.3 and ranged reach 1.5 against
        // 1; speed is 0.5 for both.
        foreach(GameObject go in new[] { em.enemyPrefab, em.bossPrefab }) {
            bool isBoss = go == em.bossPrefab;
            tPrefab(go, "enemy");
            // Enemies take solid boxes, not triggers, unlike the hero, the drops and the hit
            // effects.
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

        // Each drop is a trigger square, 0.15 or 0.2 on a side, on the item layer, which meets
        // only the player layer; tCollider returns the collider, so its gameObject gets the
        // controller.
        tCollider(tPrefab(em.coinPrefab, "item"), 0.15f, 0.15f, true).gameObject.AddComponent<CoinCtrl>();
        tCollider(tPrefab(em.boxPrefab, "item"), 0.2f, 0.2f, true).gameObject.AddComponent<BoxCtrl>();
        tCollider(tPrefab(em.stonePrefab, "item"), 0.15f, 0.15f, true).gameObject.AddComponent<StoneCtrl>();

        // Effects move their sprite; the ones that hit carry a trigger on it.
        tFx(tPrefab(em.playerShotFxPrefab, null).AddComponent<PlayerFxCtrl>(), "playerFx");
        // With a null layer, tFx adds only the SpriteRenderer, so the player effect and the enemy
        // melee effect have no collider and keep the layer their object already had.
        tFx(tPrefab(em.playerFxPrefab, null).AddComponent<PlayerFxCtrl>(), null);
        tFx(tPrefab(em.enemyMeleeFxPrefab, null).AddComponent<EnemyFxCtrl>(), null);
        tFx(tPrefab(em.enemyRangedFxPrefab, null).AddComponent<EnemyFxCtrl>(), "enemyFx");
    }

    /// <summary>
    /// List buttons, menus, dialogs and panels. A button's label sits inside the button; each
    /// control calls its handler in the template, so every copy calls its own.
    /// </summary>
    static void tBuildUiPrefabs(EntityManager em) {
        tPrefab(em.popupTextPrefab, null).AddComponent<PopupTextCtrl>();
        tPrefab(em.flexMsgPrefab, null).AddComponent<FlexMsgCtrl>();
        // Tapping the template object itself (name null) runs buttonPressed; a Button is added to
        // the object when it has none.
        ItemBtnCtrl itemBtn = tPrefab(em.itemBtnPrefab, null).AddComponent<ItemBtnCtrl>();
        tOnClick(itemBtn, null, itemBtn.buttonPressed);
        ItemMenuCtrl menu = tPrefab(em.itemMenuPrefab, null).AddComponent<ItemMenuCtrl>();
        // Each name is looked up as a direct child of the menu; a missing one is made empty by
        // tOnClick, so a misspelt name yields a new, unlabelled button instead of an error.
        tOnClick(menu, "eqpBtn", menu.equipBtnPressed);
        tOnClick(menu, "useBtn", menu.useBtnPressed);
        tOnClick(menu, "scBtn", menu.shortcutBtnPressed);
        tOnClick(menu, "sellBtn", menu.sellBtnPressed);
        tOnClick(menu, "closeBtn", menu.closeItemMenu);
        // Must follow the tOnClick calls, which make sure eqpBtn and the rest exist; a missing
        // xBtnText label, however, makes Find return null and SetParent throw.
        tNest(menu, "eqp", "use", "sc", "sell", "close");
        // favTgl must already exist and hold a Toggle; its onValueChanged gets favBtnPressed
        // through SceneData.Call, as the buttons get theirs.
        SceneData.Call(menu.transform.Find("favTgl").GetComponent<Toggle>().onValueChanged, menu.favBtnPressed);
        ItemDetailCtrl detail = tPrefab(em.itemDetailPrefab, null).AddComponent<ItemDetailCtrl>();
        tOnClick(detail, "closeBtn", detail.closeItemMenu);
        StoreItemBtnCtrl storeBtn = tPrefab(em.storeItemBtnPrefab, null).AddComponent<StoreItemBtnCtrl>();
        tOnClick(storeBtn, null, storeBtn.buttonPressed);
        StoreItemMenuCtrl storeMenu = tPrefab(em.storeItemMenuPrefab, null).AddComponent<StoreItemMenuCtrl>();
        tOnClick(storeMenu, "purchaseBtn", storeMenu.purchaseBtnPressed);
        tOnClick(storeMenu, "bulkBtn", storeMenu.bulkBtnPressed);
        tOnClick(storeMenu, "cancelBtn", storeMenu.closeItemMenu);
        tNest(storeMenu, "purchase", "bulk", "cancel");
        SellItemDialogCtrl sell = tPrefab(em.sellItemDialogPrefab, null).AddComponent<SellItemDialogCtrl>();
        // The label moves into the object numSelectBtn refers to before any button is wired, so
        // numSelectBtn must already be set on the template.
        sell.transform.Find("amountBtnLabel").SetParent(sell.numSelectBtn.transform, false);
        tOnClick(sell, "numSelectBtn", sell.numChangeBtnPressed);
        tOnClick(sell, "okBtn", sell.okBtnPressed);
        tOnClick(sell, "cancelBtn", sell.cancelBtnPressed);
        NumSelectDialogCtrl num = tPrefab(em.numSelectDialogPrefab, null).AddComponent<NumSelectDialogCtrl>();
        System.Collections.Generic.List<Text> digits = new System.Collections.Generic.List<Text>();
        // Five digit texts, digit0 to digit4, one for each of the five steps below.
        for(int i = 0; i < 5; i++) {
            digits.Add(tChild(num.transform, "digit" + i).AddComponent<Text>());
        }
        SceneData.Set(num, "currentNumText", digits);
        // One button a step and digit, up and down.
        for(int step = 1; step <= 10000; step *= 10) {
            tOnClick(num, "numBtn+" + step, num.numBtnPressed, step);
            tOnClick(num, "numBtn-" + step, num.numBtnPressed, -step);
        }
        tOnClick(num, "clearBtn", num.clearBtnPressed);
        tOnClick(num, "okBtn", num.okBtnPressed);
        tOnClick(num, "outOfDialogBtn", num.outOfDialogPressed);
        AccSelectCtrl acc = tPrefab(em.accSelectMenuPrefab, null).AddComponent<AccSelectCtrl>();
        // accBtn1 to accBtn3 pass 1 to 3, and the scBtn loop below passes 1 to 4 the same way, so
        // these handlers get one-based numbers.
        for(int i = 1; i <= 3; i++) {
            tOnClick(acc, "accBtn" + i, acc.AccBtnPressed, i);
        }
        tOnClick(acc, "closeBtn", acc.closeAccSelectMenu);
        SCSelectCtrl sc = tPrefab(em.scSelectMenuPrefab, null).AddComponent<SCSelectCtrl>();
        for(int i = 1; i <= 4; i++) {
            tOnClick(sc, "scBtn" + i, sc.ScBtnPressed, i);
        }
        tOnClick(sc, "closeBtn", sc.closeScSelectMenu);
        quickSelectPanelCtrl quick = tPrefab(em.quickSelectMenuPrefab, null).AddComponent<quickSelectPanelCtrl>();
        tOnClick(quick, "closeBtn", quick.closeQuickSelectPanel);
        quickSelectBtnCtrl quickBtn = tPrefab(em.quickSelectBtnPrefab, null).AddComponent<quickSelectBtnCtrl>();
        tOnClick(quickBtn, null, quickBtn.buttonPressed);
        FavDisableDialogCtrl fav = tPrefab(em.favDisableDialogPrefab, null).AddComponent<FavDisableDialogCtrl>();
        tOnClick(fav, "okBtn", fav.okBtnPressed);
        tOnClick(fav, "cancelBtn", fav.cancelBtnPressed);
        BaseItemPanelCtrl basePanel = tPrefab(em.baseItemPanelPrefab, null).AddComponent<BaseItemPanelCtrl>();
        // listPanel must already be set on the template, or this line throws.
        basePanel.listPanel.gameObject.AddComponent<ToggleGroup>();
        for(int i = 0; i < 2; i++) {
            // sortToggles_0 and sortToggles_1 are each wired to recreateBaseItemList with their
            // own index, 0 or 1.
            SceneData.Call(basePanel.transform.Find("sortToggles_" + i).GetComponent<Toggle>().onValueChanged, basePanel.recreateBaseItemList, i);
        }
        tOnClick(basePanel, "okBtn", basePanel.okBtnPressed);
        tOnClick(basePanel, "closeBtn", basePanel.closeBaseItemPanel);
        // List entries are Toggles rather than Buttons and get no handler here.
        tPrefab(em.baseItemBtnPrefab, null).AddComponent<Toggle>().gameObject.AddComponent<BaseItemBtnCtrl>();
        MatItemPanelCtrl matPanel = tPrefab(em.matItemPanelPrefab, null).AddComponent<MatItemPanelCtrl>();
        tOnClick(matPanel, "okBtn", matPanel.okBtnPressed);
        tOnClick(matPanel, "closeBtn", matPanel.closeMatItemPanel);
        tPrefab(em.matItemBtnPrefab, null).AddComponent<Toggle>().gameObject.AddComponent<MatItemBtnCtrl>();
        SelectedMatBtnCtrl selectedMat = tPrefab(em.selectedMatBtnPrefab, null).AddComponent<SelectedMatBtnCtrl>();
        tOnClick(selectedMat, "clearBtn", selectedMat.clearMatItem);
        HelpPanelCtrl help = tPrefab(em.helpPanelPrefab, null).AddComponent<HelpPanelCtrl>();
        tChild(help.transform, "title").AddComponent<Text>().text = "How to play";
        tOnClick(help, "closeBtn", help.closeBtnPressed);
        GameObject langPanel = tPrefab(em.langPanelPrefab, null);
        LangPanelCtrl lang = langPanel.AddComponent<LangPanelCtrl>();
        tOnClick(lang, "closeBtn", lang.closeBtnPressed);
        // Position in this array is cast to Language, so the names must stay in the enum's order:
        // langBtn0 is labelled 日本語 and carries Language value 0.
        string[] langNames = { "日本語", "English", "한국어", "简体中文", "繁體中文", "Español", "Português" };
        for(int i = 0; i < langNames.Length; i++) {
            GameObject langBtn = tChild(langPanel.transform, "langBtn" + i);
            langBtn.AddComponent<langBtnCtrl>().thisLang = (Language)i;
            tChild(langBtn.transform, "label").AddComponent<Text>().text = langNames[i];
        }
        VolumePanelCtrl volume = tPrefab(em.volumePanelPrefab, null).AddComponent<VolumePanelCtrl>();
        Slider bgm = volume.transform.Find("bgmSlider").GetComponent<Slider>();
        // Each slider carries two handlers, and both are wired to its onValueChanged.
        SceneData.Call(bgm.onValueChanged, volume.setBgmValue);
        SceneData.Call(bgm.onValueChanged, volume.bgmValueChanged);
        Slider sound = volume.transform.Find("soundSlider").GetComponent<Slider>();
        SceneData.Call(sound.onValueChanged, volume.setSoundValue);
        SceneData.Call(sound.onValueChanged, volume.soundValueChanged);
        tOnClick(volume, "closeBtn", volume.closeBtnPressed);
        IAPPanelCtrl iapPanel = tPrefab(em.iapPanelPrefab, null).AddComponent<IAPPanelCtrl>();
        // Enum.GetValues walks every TierType value, and concatenating an enum writes its name, so
        // each value looks up a child named iapBtn plus that name; a missing one is made empty.
        foreach(TierType tier in System.Enum.GetValues(typeof(TierType))) {
            IAPBtnCtrl iapBtn = tChild(iapPanel.transform, "iapBtn" + tier).AddComponent<IAPBtnCtrl>();
            iapBtn.tierType = tier;
            tOnClick(iapBtn, null, iapBtn.buttonPressed);
        }
        tOnClick(iapPanel, "closeBtn", iapPanel.closeBtnPressed);
        PromoPanelCtrl promo = tPrefab(em.selfPromoPanelPrefab, null).AddComponent<PromoPanelCtrl>();
        tOnClick(promo, "promoBtn", promo.promoBtnPressed);
        tOnClick(promo, "closeBtn", promo.closeBtnPressed);
    }

//****------------- helpers -------------****//

    /// <summary>Only these layers meet: the hero and enemy attacks, the hero and drops, enemies and the hero's effects.</summary>
    static void tSetLayers() {
        // The five layers are checked pairwise, in both orders and each with itself; only the
        // three pairs in meet, written either way round, keep colliding.
        string[] layers = { "player", "enemy", "playerFx", "enemyFx", "item" };
        string[] meet = { "player/enemyFx", "player/item", "enemy/playerFx" };
        foreach(string a in layers) {
            foreach(string b in layers) {
                // Example: player with enemy finds neither player/enemy nor enemy/player, so the
                // pair is ignored; enemyFx with player finds player/enemyFx reversed and keeps
                // colliding; enemy with enemy is ignored, so enemies pass through each other.
                if(System.Array.IndexOf(meet, a + "/" + b) < 0 && System.Array.IndexOf(meet, b + "/" + a) < 0) {
                    // Each unordered pair is reached twice, once in each order, which only sets
                    // the same flag again.
                    Physics2D.IgnoreLayerCollision(LayerMask.NameToLayer(a), LayerMask.NameToLayer(b), true);
                }
            }
        }
    }

    static T tManager<T>() where T : MonoBehaviour, new() {
        // Each manager gets its own root object named after its type, such as EntityManager, and
        // the new component is returned.
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    /// <summary>
    /// Always makes a new child, even when one of that name exists; passing false keeps its zero
    /// local position, so it sits at the parent's origin.
    /// </summary>
    static GameObject tChild(Transform parent, string name) {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent, false);
        return go;
    }

    /// <summary>A template goes under the inactive holder, as a prefab that is not in the scene.</summary>
    static GameObject tPrefab(GameObject wired, string layer) {
        // Reparents the existing object; nothing is copied, and the caller gets the same object
        // back for chaining.
        wired.transform.SetParent(prefabs, false);
        // A null layer leaves the object's layer as it was, as for every UI template.
        if(layer != null) {
            wired.layer = LayerMask.NameToLayer(layer);
        }
        return wired;
    }

    static BoxCollider2D tCollider(GameObject go, float width, float height, bool isTrigger) {
        BoxCollider2D col = go.AddComponent<BoxCollider2D>();
        col.size = new Vector2(width, height);
        // Offset by half the height so the box's bottom edge sits on the pivot: height 0.5 gives
        // offset 0.25 and spans 0 to 0.5 above it.
        col.offset = new Vector2(0f, height * 0.5f);
        col.isTrigger = isTrigger;
        return col;
    }

    /// <summary>An effect's moving sprite, with a trigger on the given layer if it hits.</summary>
    static void tFx(Component fx, string layer) {
        // Each effect template must already hold a child named thisSprite; Find returns null
        // otherwise and reading gameObject throws.
        GameObject sprite = fx.transform.Find("thisSprite").gameObject;
        sprite.AddComponent<SpriteRenderer>();
        if(layer != null) {
            sprite.layer = LayerMask.NameToLayer(layer);
            // The hitting sprite sits 0.15 above its parent, and its 0.2 box, offset by 0.1, then
            // spans 0.15 to 0.35 above the parent.
            sprite.transform.localPosition = new Vector3(0f, 0.15f);
            tCollider(sprite, 0.2f, 0.2f, true);
        }
    }

    /// <summary>
    /// The named child's button (made if missing; with no name, the object's own) calls the handler
    /// when tapped, with the given arguments: a persistent call, which copies of a template keep.
    /// </summary>
    static void tOnClick(Component owner, string name, System.Delegate handler, params object[] args) {
        // A null name means the owner's own object; otherwise Find looks for a direct child of
        // that name.
        Transform t = name == null ? owner.transform : owner.transform.Find(name);
        GameObject go = t != null ? t.gameObject : tChild(owner.transform, name);
        Button btn = go.GetComponent<Button>();
        // An existing Button is reused rather than doubled, so the handler is added to the one
        // Button the object has.
        if(btn == null) {
            btn = go.AddComponent<Button>();
        }
        // args reaches SceneData.Call as given; with no extra arguments params makes it an empty
        // array, not null.
        SceneData.Call(btn.onClick, handler, args);
    }

    /// <summary>Puts each "xBtnText" label inside its "xBtn" button, which reads it as its child.</summary>
    static void tNest(Component menu, params string[] buttons) {
        foreach(string b in buttons) {
            // Both Finds look only at direct children of the menu, and passing false keeps the
            // label's local position inside the button.
            menu.transform.Find(b + "BtnText").SetParent(menu.transform.Find(b + "Btn"), false);
        }
    }
}
