/*
 * Acts as a scene-wide singleton that loads sprite sheets from Resources once, in Awake, and hands
 * them out by number. Each lookup method builds a name from a fixed prefix plus the number and
 * searches the matching array by sprite name. It returns null until loading has set isLoaded, or
 * when no sprite matches. Effect sprites come from the array assigned in the inspector and are
 * indexed directly. Enemy sprites come from a prefab's EnemySprites component, filtered by element
 * type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SpriteManager : MonoBehaviour
{

    [Header("Auto load sprites")]
    [SerializeField] Sprite[] weaponSprites;

    [SerializeField] Sprite[] itemIconSprites;
    [SerializeField] Sprite[] weaponIconSprites;
    [SerializeField] Sprite[] shieldIconSprites;
    [SerializeField] Sprite[] accIconSprites;
    [SerializeField] Sprite[] defaultIconSprites;

    [Header("Manual set sprites")]
    [SerializeField] Sprite[] fxSprites;

    // singleton object
    private static SpriteManager instance = null;
    public bool isLoaded { get; set; }

    public static SpriteManager Instance
    {
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// The first instance to wake becomes Instance; any later copy destroys its own GameObject so
    /// that only the first manager remains reachable.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            Destroy(this.gameObject);
        }

        this.isLoaded = false;
        loadSprites();
    }

    /// <summary>
    /// Resources.LoadAll returns every sprite under each path, such as all slices of a sheet; a
    /// path with no sprites yields an empty array, so lookups then return null rather than
    /// throwing.
    /// </summary>
    void loadSprites()
    {
        weaponSprites = Resources.LoadAll<Sprite>("weapons/weapons");
        itemIconSprites = Resources.LoadAll<Sprite>("icons/items");
        weaponIconSprites = Resources.LoadAll<Sprite>("icons/weapons");
        shieldIconSprites = Resources.LoadAll<Sprite>("icons/shields");
        accIconSprites = Resources.LoadAll<Sprite>("icons/accs");
        defaultIconSprites = Resources.LoadAll<Sprite>("icons/default");
        isLoaded = true;
    }

    /// <summary>
    /// The name is the prefix plus the number, so 3 gives "weapons_3"; Array.Find returns the first
    /// sprite with exactly that name, or null. The other icon lookups below follow the same pattern
    /// with their own prefix and array.
    /// </summary>
    public Sprite getWeaponEntitySprite(int spriteNum)
    {
        if (this.isLoaded)
        {
            string spriteName = "weapons_" + spriteNum;
            return Array.Find(weaponSprites, sprite => sprite.name.Equals(spriteName));
        }
        else
        {
            return null;
        }
    }

    public Sprite getItemIconImage(int imageNum)
    {
        if (this.isLoaded)
        {
            string spriteName = "items_" + imageNum;
            return Array.Find(itemIconSprites, sprite => sprite.name.Equals(spriteName));
        }
        else
        {
            return null;
        }
    }

    public Sprite getWeaponIconImage(int weaponNum)
    {
        if (this.isLoaded)
        {
            string spriteName = "weapons_" + weaponNum;
            return Array.Find(weaponIconSprites, sprite => sprite.name.Equals(spriteName));
        }
        else
        {
            return null;
        }
    }

    public Sprite getShieldIconImage(int shieldNum)
    {
        if (this.isLoaded)
        {
            string spriteName = "shields_" + shieldNum;
            return Array.Find(shieldIconSprites, sprite => sprite.name.Equals(spriteName));
        }
        else
        {
            return null;
        }
    }

    public Sprite getAccIconImage(int accNum)
    {
        if (this.isLoaded)
        {
            string spriteName = "accs_" + accNum;
            return Array.Find(accIconSprites, sprite => sprite.name.Equals(spriteName));
        }
        else
        {
            return null;
        }
    }

    public Sprite getDefaultIconImage(int imageNum)
    {
        if (this.isLoaded)
        {
            string spriteName = "default_" + imageNum;
            return Array.Find(defaultIconSprites, sprite => sprite.name.Equals(spriteName));
        }
        else
        {
            return null;
        }
    }

    public Sprite getFxImage(int fxNum)
    {
        // A negative number, or one at least the array length, falls back to index 0; with four fx
        // sprites, 4 becomes 0.
        if (fxNum < 0 || fxSprites.Length <= fxNum)
        {
            Debug.Log("wrong fxNum. set to 0.");
            fxNum = 0;
        }

        return fxSprites[fxNum];
    }

    /// <summary>
    /// Loads the named enemy prefab from Resources/enemies and returns the list its EnemySprites
    /// component gives for eType.
    /// </summary>
    public List<Sprite> getEnemySprites(string spriteName, ElmType eType)
    {
        GameObject go = (GameObject)Resources.Load("enemies/" + spriteName);
        // 指定したキャラが見つからなかったら、0unknownをデフォルトキャラにする
        if (go == null)
        {
            go = (GameObject)Resources.Load("enemies/0unknown");
        }

        return go.GetComponent<EnemySprites>().getSpriteList(eType);
    }
}
