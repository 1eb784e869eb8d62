/*
 * Stores a base attack and six elemental attack values, sums them with or without the base, and
 * scales every value by one factor.
 */
using UnityEngine;
using System;

[Serializable]
public class AtkAttr {
	public int baseAtk;
	public int frAtk;
	public int wnAtk;
	public int thAtk;
	public int icAtk;
	public int ltAtk;
	public int drAtk;
	public bool isSet;

	public AtkAttr(){}

	public void setBaseAtk(int atk){baseAtk = atk;}

	public void setElmAtk(int fr, int wn, int th, int ic, int lt, int dr){
		frAtk = fr;
		wnAtk = wn;
		thAtk = th;
		icAtk = ic;
		ltAtk = lt;
		drAtk = dr;
	}

	public int getTotalAtk(){
		return baseAtk+frAtk+wnAtk+thAtk+icAtk+ltAtk+drAtk;
	}

	public int getTotalElmAtk(){
		return frAtk+wnAtk+thAtk+icAtk+ltAtk+drAtk;
	}

	/// <summary>
	/// Each field is scaled and rounded up separately, so the new total can exceed the scaled
	/// total: base 3 and fr 3 at 0.5 each become 2, totaling 4 rather than 3.
	/// </summary>
	public void multiplyAllStatus(float num){
		baseAtk = Mathf.CeilToInt (baseAtk * num);
		frAtk = Mathf.CeilToInt (frAtk * num);
		wnAtk = Mathf.CeilToInt (wnAtk * num);
		thAtk = Mathf.CeilToInt (thAtk * num);
		icAtk = Mathf.CeilToInt (icAtk * num);
		ltAtk = Mathf.CeilToInt (ltAtk * num);
		drAtk = Mathf.CeilToInt (drAtk * num);
	}
}
