/*
 * Holds a defender's base defence and six elemental resistances, and turns an AtkAttr into
 * physical and elemental damage.
 */
using UnityEngine;

[System.Serializable]
public class ResistAttr
{
    public int baseDef;
    public float frRes;
    public float wnRes;
    public float thRes;
    public float icRes;
    public float ltRes;
    public float drRes;
    public bool isSet;

    public void setBaseDef(int def)
    {
        baseDef = def;
    }

    public void setElmRes(float fr, float wn, float th, float ic, float lt, float dr)
    {
        frRes = fr;
        wnRes = wn;
        thRes = th;
        icRes = ic;
        ltRes = lt;
        drRes = dr;
    }

    public void setElmRes(ResistAttr ra)
    {
        frRes = ra.frRes;
        wnRes = ra.wnRes;
        thRes = ra.thRes;
        icRes = ra.icRes;
        ltRes = ra.ltRes;
        drRes = ra.drRes;
    }

    public int takeDamage(AtkAttr aa)
    {
        // Returns the attack unchanged; no defence or resistance is applied here.
        return aa.baseAtk;
    }

    public int calcBaseDmg(AtkAttr aa)
    {
        return GameManager.calcDmgNew(aa.baseAtk, baseDef, 1f, 0.5f);
    }

    public int calcElmDmg(AtkAttr aa)
    {
        // Each element is scaled by one minus its resistance and rounded up: attack 10 with 0.25
        // gives 8, and with -0.5 gives 15. A resistance of exactly 0 passes the raw value.
        int frDmg = frRes != 0f ? Mathf.CeilToInt(aa.frAtk * (1f - frRes)) : aa.frAtk;
        int wnDmg = wnRes != 0f ? Mathf.CeilToInt(aa.wnAtk * (1f - wnRes)) : aa.wnAtk;
        int thDmg = thRes != 0f ? Mathf.CeilToInt(aa.thAtk * (1f - thRes)) : aa.thAtk;
        int icDmg = icRes != 0f ? Mathf.CeilToInt(aa.icAtk * (1f - icRes)) : aa.icAtk;
        int ltDmg = ltRes != 0f ? Mathf.CeilToInt(aa.ltAtk * (1f - ltRes)) : aa.ltAtk;
        int drDmg = drRes != 0f ? Mathf.CeilToInt(aa.drAtk * (1f - drRes)) : aa.drAtk;
        int total = frDmg + wnDmg + thDmg + icDmg + ltDmg + drDmg;
        return total;
    }

    public void multiplyAllStatus(float num)
    {
        // Only baseDef is scaled; the elemental resistances stay as they were.
        baseDef = Mathf.CeilToInt(baseDef * num);
    }
}
