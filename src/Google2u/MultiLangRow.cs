/*
 * Holds one row of nine columns (a category, an integer and seven language texts) behind the
 * IGoogle2uRow interface. The constructor trims each text cell and parses the number cell once.
 * After that, callers read values by column position through the indexer and GetStringDataByIndex,
 * or by column name through GetStringData. Both lookups use the same column order and return an
 * empty string for keys they do not know.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace Google2u
{
	[Serializable]
	public class MultiLangRow: IGoogle2uRow
	{

		public string _category;
		public int _num;
		public string _ja;
		public string _en;
		public string _ko;
		public string _zhcn;
		public string _zhtw;
		public string _es;
		public string _ptbr;


		/// <summary>
		/// Each string argument except __ID must be non-null, because each one is trimmed. __ID is
		/// not stored.
		/// </summary>
		public MultiLangRow (string __ID, string __category, string __num, string __ja, string __en, string __ko, string __zhcn, string __zhtw, string __es, string __ptbr)
		{
			this._category = __category.Trim ();

			int nump;
			// NumberStyles.Any with the invariant culture accepts surrounding spaces and thousands
			// separators, so " 1,000 " becomes 1000. If parsing fails, the error is logged and
			// _num keeps its default of 0.
			if (int.TryParse (__num, NumberStyles.Any, CultureInfo.InvariantCulture, out nump)) {
				this._num = nump;
			} else {
				Debug.LogError ("Failed To Convert _num string: " + __num + " to int");
			}

			this._ja = __ja.Trim ();
			this._en = __en.Trim ();
			this._ko = __ko.Trim ();
			this._zhcn = __zhcn.Trim ();
			this._zhtw = __zhtw.Trim ();
			this._es = __es.Trim ();
			this._ptbr = __ptbr.Trim ();
		}

		/// <summary>
		/// Matches the nine indices 0 to 8 that GetStringDataByIndex handles.
		/// </summary>
		public int Length => 9;
		public string this[int i] => this.GetStringDataByIndex (i);

		public string GetStringDataByIndex(int index) {
			string retValue = string.Empty;
			// Any index outside 0 to 8 matches no case, so an empty string is returned.
			switch(index){

			case 0:
				retValue = this._category.ToString ();
				break;
			case 1:
				retValue = this._num.ToString ();
				break;
			case 2:
				retValue = this._ja.ToString ();
				break;
			case 3:
				retValue = this._en.ToString ();
				break;
			case 4:
				retValue = this._ko.ToString ();
				break;
			case 5:
				retValue = this._zhcn.ToString ();
				break;
			case 6:
				retValue = this._zhtw.ToString ();
				break;
			case 7:
				retValue = this._es.ToString ();
				break;
			case 8:
				retValue = this._ptbr.ToString ();
				break;

			}

			return retValue;
		}

		public string GetStringData(string colID){
			string retValue = string.Empty;
			// Names are matched case-sensitively, so an unknown name such as "EN" returns an empty
			// string.
			switch (colID) {
			case "category":
				retValue = this._category.ToString ();
				break;
			case "num":
				retValue = this._num.ToString ();
				break;
			case "ja":
				retValue = this._ja.ToString ();
				break;
			case "en":
				retValue = this._en.ToString ();
				break;
			case "ko":
				retValue = this._ko.ToString ();
				break;
			case "zhcn":
				retValue = this._zhcn.ToString ();
				break;
			case "zhtw":
				retValue = this._zhtw.ToString ();
				break;
			case "es":
				retValue = this._es.ToString ();
				break;
			case "ptbr":
				retValue = this._ptbr.ToString ();
				break;

			}
			return retValue;
		}

		/// <summary>
		/// Produces text such as "{category : a} {num : 3} …", with a trailing space after the last
		/// brace.
		/// </summary>
		public override string ToString(){
			string retValue = string.Empty;
			retValue += "{category : " + this._category.ToString () + "} ";
			retValue += "{num : " + this._num.ToString () + "} ";
			retValue += "{ja : " + this._ja.ToString () + "} ";
			retValue += "{en : " + this._en.ToString () + "} ";
			retValue += "{ko : " + this._ko.ToString () + "} ";
			retValue += "{zhcn : " + this._zhcn.ToString () + "} ";
			retValue += "{zhtw : " + this._zhtw.ToString () + "} ";
			retValue += "{es : " + this._es.ToString () + "} ";
			retValue += "{ptbr : " + this._ptbr.ToString () + "} ";
			return retValue;
		}
	}
}
