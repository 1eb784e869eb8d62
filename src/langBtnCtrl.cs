/*
 * Passes this button's language to GameManager, closes the language panel and shows a message
 * asking the player to restart the app.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class langBtnCtrl : MonoBehaviour, IPointerClickHandler {

    public Language thisLang;

    public void OnPointerClick(PointerEventData eventData)
    {
        GameManager.Instance.changeLanguage(thisLang);
        EntityManager.Instance.destroyLangPanel();
        EntityManager.Instance.showFlexMsgDialog("Language setting has changed to : " + thisLang.ToString() + "\n<color=red>Please restart the app.</color>",10f);
    }
}
