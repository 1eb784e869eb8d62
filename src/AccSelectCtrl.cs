/*
 * Equips the stored item into the accessory slot index sent by a slot button, through
 * PlayerManager, then destroys the menu; if setItemAttr was never called it only logs. Closing
 * instead shows a cancel message.
 */
using UnityEngine;

public class AccSelectCtrl : MonoBehaviour {

    [SerializeField]
    private ItemAttr itemAttr;
    public bool isSet;

    public void setItemAttr(ItemAttr ia)
    {
        itemAttr = ia;
        isSet = true;
    }

    public void closeAccSelectMenu()
    {
        UIManager.Instance.canceledMsg();
        EntityManager.Instance.destroyAccSelectMenu();
    }

    public void AccBtnPressed(int index)
    {
        if (isSet) PlayerManager.Instance.equipAcc(itemAttr, index);
        else UnityEngine.Debug.Log("itemAttr is not set.");

        EntityManager.Instance.destroyAccSelectMenu();
    }

}
