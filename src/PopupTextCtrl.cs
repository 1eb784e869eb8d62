/*
 * Floats a text label away in a single jump arc, offset sideways by a random amount, then destroys
 * it when the jump time is over.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;

public class PopupTextCtrl : MonoBehaviour {

    public Text thisText;
    private float initLifeTime = 1;


	public void setPopupText(string str,Direction direction){
		// By default the label moves 5 to 40 units sideways, jumps 20 to 40 high, and lasts 1
		// second.
		setPopupText (str, direction,5,40,20,40,initLifeTime);
	}

	public void setPopupText(string str,Direction direction, float posXmin, float posXmax,float jumpYmin,float jumpYmax,float lifeTime){
		//set txt 
		thisText.text = str;

		//tween
		Vector3 tempPos = Vector3.zero;

		// Any direction other than RIGHT or LEFT leaves the offset at zero, so the label only
		// jumps vertically.
		switch (direction) {
		case Direction.RIGHT:
			tempPos = Vector3.right;
			break;
		case Direction.LEFT:
			tempPos = Vector3.left;
			break;
		}

		Vector3 targetPos = transform.localPosition + tempPos * Random.Range(posXmin, posXmax);
		
		transform.DOLocalJump (targetPos, Random.Range (jumpYmin,jumpYmax), 1, lifeTime).SetEase (Ease.Linear);




		//auto destroy
		StartCoroutine(autoDestroy(lifeTime));


	}
	//auto destroy

	IEnumerator autoDestroy(float lifeTime) {
		yield return new WaitForSeconds(lifeTime);
		// Completing the tween first stops it from running on a destroyed transform.
		transform.DOComplete ();
		Destroy(gameObject);
	}
}
