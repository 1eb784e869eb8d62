/*
 * Holds one row of level stats as integers parsed from strings, and serves each value back as a
 * string by column index or by column name. The constructor parses each of the five values with
 * the invariant culture. A value that fails to parse is logged, and its field keeps 0. The
 * indexer, GetStringDataByIndex and GetStringData return an empty string for an unknown column.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Globalization;

namespace Google2u
{
	[Serializable]
	public class ExpTableRow : IGoogle2uRow
	{
		public int    _lv; // (0)lv
		public int    _exp; // (1)exp
		public int    _hp; // (2)hp
		public int    _atk; // (3)atk
		public int    _def; // (4)def

		public ExpTableRow(string __ID, string __lv, string __exp, string __hp, string __atk, string __def)
		{
			int _lvtmpInt;
			// NumberStyles.Any accepts signs, currency symbols and group separators, so "1,200"
			// parses to 1200, while "1.5" fails because an int cannot hold a fraction.
			if( int.TryParse(__lv, NumberStyles.Any, CultureInfo.InvariantCulture, out _lvtmpInt) )
			{
				_lv = _lvtmpInt;
			}
			else
			{
				// On failure _lv stays at its default of 0, so later lookups report "0" rather
				// than the rejected text.
				Debug.LogError("Failed To Convert _lv string: " + __lv + " to int");
			}

			int _exptmpInt;
			if( int.TryParse(__exp, NumberStyles.Any, CultureInfo.InvariantCulture, out _exptmpInt) )
			{
				_exp = _exptmpInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _exp string: " + __exp + " to int");
			}

			int _hptmpInt;
			if( int.TryParse(__hp, NumberStyles.Any, CultureInfo.InvariantCulture, out _hptmpInt) )
			{
				_hp = _hptmpInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _hp string: " + __hp + " to int");
			}

			int _atktmpInt;
			if( int.TryParse(__atk, NumberStyles.Any, CultureInfo.InvariantCulture, out _atktmpInt) )
			{
				_atk = _atktmpInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _atk string: " + __atk + " to int");
			}

			int _deftmpInt;
			if( int.TryParse(__def, NumberStyles.Any, CultureInfo.InvariantCulture, out _deftmpInt) )
			{
				_def = _deftmpInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _def string: " + __def + " to int");
			}

		}

		static Dictionary<string, int> hv;

		/// <summary>
		/// Length is 5, matching cases 0 to 4 in GetStringDataByIndex.
		/// </summary>
		public int Length
		{
			get { return 5; }
		}

		public string this[int i]
		{
			get { return GetStringDataByIndex(i); }
		}

		public string GetStringDataByIndex(int index)
		{
			string _return = string.Empty;
			// An index outside 0 to 4, such as -1 or 5, matches no case and gives an empty string.
			switch( index )
			{
				case 0:
				_return = _lv.ToString();
				break;

				case 1:
				_return = _exp.ToString();
				break;

				case 2:
				_return = _hp.ToString();
				break;

				case 3:
				_return = _atk.ToString();
				break;

				case 4:
				_return = _def.ToString();
				break;
			}
			return _return;
		}

		public string GetStringData(string colID)
		{
			string _return = string.Empty;
			// Names match case-sensitively, so "LV" gives an empty string.
			switch( colID )
			{
				case "lv":
				_return = _lv.ToString();
				break;

				case "exp":
				_return = _exp.ToString();
				break;

				case "hp":
				_return = _hp.ToString();
				break;

				case "atk":
				_return = _atk.ToString();
				break;

				case "def":
				_return = _def.ToString();
				break;
			}
			return _return;
		}

		override public string ToString()
		{
			string tostring = string.Empty;
			// Each field renders as "{name : value} " with a trailing space, so lv 3 gives "{lv :
			// 3} ".
			tostring += "{lv : " + _lv.ToString() + "} ";
			tostring += "{exp : " + _exp.ToString() + "} ";
			tostring += "{hp : " + _hp.ToString() + "} ";
			tostring += "{atk : " + _atk.ToString() + "} ";
			tostring += "{def : " + _def.ToString() + "} ";
			return tostring;
		}
	}
}
