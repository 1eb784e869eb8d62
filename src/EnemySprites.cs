/*
 * Holds enemy sprite lists, one for normal enemies and one for each of six element types, filled
 * in the Unity Inspector, and returns the list that matches a requested element.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemySprites : MonoBehaviour
{
    public List<Sprite> spriteListNormal = new List<Sprite>();
    public List<Sprite> spriteListFr = new List<Sprite>();
    public List<Sprite> spriteListTh = new List<Sprite>();
    public List<Sprite> spriteListIc = new List<Sprite>();
    public List<Sprite> spriteListWn = new List<Sprite>();
    public List<Sprite> spriteListLt = new List<Sprite>();
    public List<Sprite> spriteListDr = new List<Sprite>();

    /// <summary>
    /// Returns the normal list itself rather than a copy, so a caller that changes it changes this
    /// component's list.
    /// </summary>
    public List<Sprite> getSpriteList()
    {
        return this.spriteListNormal;
    }

    /// <summary>
    /// Each branch hands back the component's own list, not a copy.
    /// </summary>
    public List<Sprite> getSpriteList(ElmType eType)
    {
        List<Sprite> result = new List<Sprite>();

        switch (eType)
        {
            case ElmType.FR:
                result = this.spriteListFr;
                break;
            case ElmType.TH:
                result = this.spriteListTh;
                break;
            case ElmType.IC:
                result = this.spriteListIc;
                break;
            case ElmType.WN:
                result = this.spriteListWn;
                break;
            case ElmType.LT:
                result = this.spriteListLt;
                break;
            case ElmType.DR:
                result = this.spriteListDr;
                break;
            // Any element type other than the six listed cases gets the normal list.
            default:
                result = this.spriteListNormal;
                break;
        }

        return result;
    }
}
