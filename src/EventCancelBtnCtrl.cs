/*
 * Turns a held pointer on this UI element into a long press. Pointer down sets the flags and
 * starts a coroutine that counts frames; after 36 frames it asks GameManager to skip the running
 * event coroutine. Pointer up clears the flags and stops the counter, so an earlier release skips
 * nothing.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;

public class EventCancelBtnCtrl : MonoBehaviour, IPointerUpHandler, IPointerDownHandler{
	public bool btnIsPressed;
	public bool btnIsLongPressed;

	private Coroutine btnCoroutine;

	private int longPressFrameNum = 36;

	public void btnDown(){
		btnIsPressed = true;
		btnIsLongPressed = false;
		// Stops any earlier count so that a second press never leaves two counters running.
		if (btnCoroutine != null) {
			StopCoroutine (btnCoroutine);
		}
		btnCoroutine = StartCoroutine (judgelongPress (longPressFrameNum, btnLongPress));
	}

	public void btnLongPress(){
		Debug.Log ("long pressed.");
		GameManager.Instance.skipEventCoroutine ();
	}

	public void btnUp(){
		btnIsPressed = false;
		btnIsLongPressed = false;
		if (btnCoroutine != null) {
			StopCoroutine (btnCoroutine);
		}
	}

	public IEnumerator judgelongPress(int frameNum, UnityAction callback){
		int frameCount = 0;
		while (frameCount < frameNum) {
			frameCount++;
			yield return null;
		}
		callback.Invoke ();
	}

	public void OnPointerDown(PointerEventData eventData) {
		btnDown ();
	}

	public void OnPointerUp(PointerEventData eventData) {
		btnUp ();
	}


}
