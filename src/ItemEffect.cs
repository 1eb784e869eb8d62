/*
 * Serializable item effect holding a name, an effect type and a number; Clone makes a shallow
 * copy, which callers can change without touching the original.
 */
using UnityEngine;

[System.Serializable]
public class ItemEffect {
    public string itemEffectName;
    public ItemEffectType itemEffectType;
    public int itemEffectNum;
    private bool isSet;

    public ItemEffect(string name,ItemEffectType type, int effect)
    {
        this.itemEffectName = name;
        this.itemEffectType = type;
        this.itemEffectNum = effect;
        this.isSet = true;
    }

    //Clone
    public ItemEffect Clone()
    {
        return (ItemEffect)this.MemberwiseClone();
    }
}
