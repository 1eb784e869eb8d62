/*
 * Pop-up message that shows text and slides its panel to local Y 48 over half its lifetime. It
 * then fades the canvas group out over 0.5 s and destroys itself.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

public class FlexMsgCtrl : MonoBehaviour {

	[SerializeField]
	private CanvasGroup thisCanvasGroup;
	public Text msgText;
	public Image windowPanel;
	public Transform windowPanelTransform;
	private bool isSet;

	[SerializeField]
	private float lifeTime = 2.4f;

	public void setMsgText (string str) {
		msgText.text = str;
		isSet = true;
		windowPanelTransform.DOLocalMoveY (48f, lifeTime*0.5f);
		StartCoroutine (autoDestroy (lifeTime));
	}

	/// <summary>
	/// The explicit time only changes how long the text stays before fading; the slide still uses
	/// half of lifeTime.
	/// </summary>
	public void setMsgText (string str, float time) {
		msgText.text = str;
		isSet = true;
		windowPanelTransform.DOLocalMoveY (48f, lifeTime*0.5f);
		StartCoroutine (autoDestroy (time));
	}

	public void setMsgText (string str, Color color) {
		// Keeps the panel's current alpha so that only the tint changes.
		color.a = windowPanel.color.a;
		msgText.text = str;
		windowPanel.color = color;
		isSet = true;
		windowPanelTransform.DOLocalMoveY (48f, lifeTime*0.5f);
		StartCoroutine (autoDestroy (lifeTime));
	}

	private IEnumerator autoDestroy(float time){
		yield return new WaitForSeconds (time);
		thisCanvasGroup.DOFade(0, 0.5f);
		yield return new WaitForSeconds (0.5f);
		Destroy (this.gameObject);
	}
}
