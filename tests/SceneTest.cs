using UnityEngine;

/// <summary>The real scene, loaded on the stand-in engine and started with one frame.</summary>
public abstract class SceneTest : EngineTest
{
    protected SceneTest()
    {
        EngineHost.Load(typeof(GameManager).Assembly);
        EngineHost.Step();
    }

    protected static GameManager Game { get { return GameManager.Instance; } }
    protected static PlayerManager Player { get { return PlayerManager.Instance; } }
    protected static ItemManager Items { get { return ItemManager.Instance; } }
    protected static EntityManager Entities { get { return EntityManager.Instance; } }

    /// <summary>The open menu, dialog or panel of that kind.</summary>
    protected static T Shown<T>() where T : Component
    {
        return Entities.canvas.GetComponentInChildren<T>();
    }

    /// <summary>A child's component by object path, as a test reads a prefab's private parts.</summary>
    protected static T Part<T>(Component owner, string path)
    {
        Transform t = owner.transform;
        foreach (string name in path.Split('/')) t = t.Find(name);
        return t.GetComponent<T>();
    }

    protected static System.Collections.Generic.List<Transform> Children(Transform parent)
    {
        return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<Transform>(parent));
    }

    /// <summary>A tap on the owner's child at that path (no path: the owner itself), as a player does.</summary>
    protected static void Tap(Component owner, string path = null)
    {
        EngineHost.Click(path == null ? owner.gameObject : Part<Transform>(owner, path).gameObject);
    }

    /// <summary>The item menu, opened by tapping the item's button in the list of the items tab.</summary>
    protected static ItemMenuCtrl OpenItemMenu(ItemAttr ia)
    {
        Tap(UIManager.Instance, "menuTabs/tab1");
        EngineHost.Step();
        EngineHost.Click(ia.itemBtnEntity);
        return Shown<ItemMenuCtrl>();
    }

    /// <summary>The components of that kind among the canvas's children (menus, dialogs, messages).</summary>
    protected static System.Collections.Generic.List<T> AllShown<T>() where T : Component
    {
        System.Collections.Generic.List<T> list = new System.Collections.Generic.List<T>();
        foreach (Transform t in Entities.canvas)
            if (t.GetComponent<T>() != null) list.Add(t.GetComponent<T>());
        return list;
    }

    /// <summary>Whether a message with that text is on screen.</summary>
    protected static bool Said(string key)
    {
        string text = DatabaseManager.Instance.getMultiLang(key);
        return AllShown<FlexMsgCtrl>().Exists(m => m.msgText.text.Contains(text));
    }

    /// <summary>Only the hero on the field, at the start, with time stopped.</summary>
    protected static void EmptyField()
    {
        Entities.clearField();
        Player.spawnPlayer();
        EngineHost.Step();
        Time.timeScale = 0f;
    }

    protected static EnemyCtrl SpawnEnemy(float x, int hp, int atk, int def)
    {
        return EnemyManager.Instance.spawnEnemy(1, x, hp, atk, def);
    }
}
