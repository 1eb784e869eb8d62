/*
 * Holds one equipment record, built from one string per data column and stored as typed public
 * fields that can be read back as text. The constructor parses the columns in declaration order. A
 * value that fails to parse is logged and its field keeps its default, so a row is still built.
 * After construction the fields can be read as strings by position (the indexer or
 * GetStringDataByIndex, bounded by Length), by column name (GetStringData), or all at once
 * (ToString). The three readers share only the fields and format each one the same way.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Globalization;

namespace Google2u
{
	/// <summary>
	/// Unity serializes the public fields of a Serializable class, so every field here stays public
	/// and of a serializable type (primitives, strings, List of int).
	/// </summary>
	[System.Serializable]
	public class EquipmentDataRow : IGoogle2uRow
	{
		/// <summary>
		/// Position 0 in index lookups and "index" in name lookups; it stays 0 when its column
		/// fails to parse.
		/// </summary>
		public System.Int32 _index;
		public System.String _jaName;
		public System.String _name;
		public System.String _type;
		public System.String _subType;
		public System.Int32 _itemIcon;
		public System.Int32 _rank;
		public System.String _description;
		public System.String _desID;
		public System.Int32 _atk;
		public System.Int32 _def;
		/// <summary>
		/// The float fields from here to _growthRate take up positions 11 to 19 in index lookups,
		/// in this order.
		/// </summary>
		public System.Single _range;
		public System.Single _fire;
		public System.Single _wind;
		public System.Single _thunder;
		public System.Single _ice;
		public System.Single _light;
		public System.Single _dark;
		public System.Single _frq;
		public System.Single _growthRate;
		public System.Int32 _price;
		public System.Int32 _stonePrice;
		public System.Boolean _canForge;
		public System.Int32 _forgeLimit;
		public System.Boolean _canRankUp;
		/// <summary>
		/// Created empty at declaration so the constructor can append to it directly; an empty
		/// column leaves it empty.
		/// </summary>
		public List<System.Int32> _forgeLimitList = new List<System.Int32>();
		public System.Int32 _initProperty;
		public System.Int32 _initPropEffect;
		/// <summary>
		/// Each argument is the raw cell text for the column named in its comment. Only the text
		/// columns and the list column call methods on the string itself (Trim, Split), so passing
		/// null there throws. A null numeric or boolean column makes TryParse fail, which only logs
		/// an error and leaves the default.
		/// </summary>
		public EquipmentDataRow(
			string __ID,//(Do not remove this comment) DataCol="ID"
			string __index,//(Do not remove this comment) DataCol="index"
			string __jaName,//(Do not remove this comment) DataCol="jaName"
			string __name,//(Do not remove this comment) DataCol="name"
			string __type,//(Do not remove this comment) DataCol="type"
			string __subType,//(Do not remove this comment) DataCol="subType"
			string __itemIcon,//(Do not remove this comment) DataCol="itemIcon"
			string __rank,//(Do not remove this comment) DataCol="rank"
			string __description,//(Do not remove this comment) DataCol="description"
			string __desID,//(Do not remove this comment) DataCol="desID"
			string __atk,//(Do not remove this comment) DataCol="atk"
			string __def,//(Do not remove this comment) DataCol="def"
			string __range,//(Do not remove this comment) DataCol="range"
			string __fire,//(Do not remove this comment) DataCol="fire"
			string __wind,//(Do not remove this comment) DataCol="wind"
			string __thunder,//(Do not remove this comment) DataCol="thunder"
			string __ice,//(Do not remove this comment) DataCol="ice"
			string __light,//(Do not remove this comment) DataCol="light"
			string __dark,//(Do not remove this comment) DataCol="dark"
			string __frq,//(Do not remove this comment) DataCol="frq"
			string __growthRate,//(Do not remove this comment) DataCol="growthRate"
			string __price,//(Do not remove this comment) DataCol="price"
			string __stonePrice,//(Do not remove this comment) DataCol="stonePrice"
			string __canForge,//(Do not remove this comment) DataCol="canForge"
			string __forgeLimit,//(Do not remove this comment) DataCol="forgeLimit"
			string __canRankUp,//(Do not remove this comment) DataCol="canRankUp"
			string __forgeLimitList,//(Do not remove this comment) DataCol="forgeLimitList"
			string __initProperty,//(Do not remove this comment) DataCol="initProperty"
			string __initPropEffect)//(Do not remove this comment) DataCol="initPropEffect"
		{            
			System.Int32 temp_index = 0;
			// NumberStyles.Any with the invariant culture accepts surrounding whitespace, a sign,
			// group separators and a decimal point with a zero fraction. So " 1,200 " gives 1200
			// and "12.0" gives 12, while "12.5" fails.
			if (Int32.TryParse (__index, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_index)) 
			{
				_index = temp_index;
			} 
			else 
			{
				// On failure _index keeps its default 0 and parsing goes on with the next column;
				// every scalar below follows the same pattern.
				Debug.LogError("Failed To Convert _index string: " + __index + " to int");
			}
			// Trim drops leading and trailing whitespace, so " Sword " is stored as "Sword".
			_jaName = __jaName.Trim();
			_name = __name.Trim();
			_type = __type.Trim();
			_subType = __subType.Trim();
			System.Int32 temp_itemIcon = 0;
			if (Int32.TryParse (__itemIcon, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_itemIcon)) 
			{
				_itemIcon = temp_itemIcon;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _itemIcon string: " + __itemIcon + " to int");
			}
			System.Int32 temp_rank = 0;
			if (Int32.TryParse (__rank, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_rank)) 
			{
				_rank = temp_rank;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _rank string: " + __rank + " to int");
			}
			_description = __description.Trim();
			_desID = __desID.Trim();
			System.Int32 temp_atk = 0;
			if (Int32.TryParse (__atk, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_atk)) 
			{
				_atk = temp_atk;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _atk string: " + __atk + " to int");
			}
			System.Int32 temp_def = 0;
			if (Int32.TryParse (__def, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_def)) 
			{
				_def = temp_def;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _def string: " + __def + " to int");
			}
			System.Single temp_range = 0.0f;
			// The invariant culture makes "." the decimal separator on any machine, so "0.5" is
			// one half. A comma is read as a group separator, so "0,5" parses as 5 rather than
			// failing.
			if (Single.TryParse (__range, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_range)) 
			{
				_range = temp_range;
			} 
			else 
			{
				// A failed float keeps 0.0 and the constructor continues.
				Debug.LogError("Failed To Convert _range string: " + __range + " to float");
			}
			System.Single temp_fire = 0.0f;
			if (Single.TryParse (__fire, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_fire)) 
			{
				_fire = temp_fire;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _fire string: " + __fire + " to float");
			}
			System.Single temp_wind = 0.0f;
			if (Single.TryParse (__wind, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_wind)) 
			{
				_wind = temp_wind;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _wind string: " + __wind + " to float");
			}
			System.Single temp_thunder = 0.0f;
			if (Single.TryParse (__thunder, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_thunder)) 
			{
				_thunder = temp_thunder;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _thunder string: " + __thunder + " to float");
			}
			System.Single temp_ice = 0.0f;
			if (Single.TryParse (__ice, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_ice)) 
			{
				_ice = temp_ice;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _ice string: " + __ice + " to float");
			}
			System.Single temp_light = 0.0f;
			if (Single.TryParse (__light, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_light)) 
			{
				_light = temp_light;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _light string: " + __light + " to float");
			}
			System.Single temp_dark = 0.0f;
			if (Single.TryParse (__dark, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_dark)) 
			{
				_dark = temp_dark;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _dark string: " + __dark + " to float");
			}
			System.Single temp_frq = 0.0f;
			if (Single.TryParse (__frq, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_frq)) 
			{
				_frq = temp_frq;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _frq string: " + __frq + " to float");
			}
			System.Single temp_growthRate = 0.0f;
			if (Single.TryParse (__growthRate, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_growthRate)) 
			{
				_growthRate = temp_growthRate;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _growthRate string: " + __growthRate + " to float");
			}
			System.Int32 temp_price = 0;
			if (Int32.TryParse (__price, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_price)) 
			{
				_price = temp_price;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _price string: " + __price + " to int");
			}
			System.Int32 temp_stonePrice = 0;
			if (Int32.TryParse (__stonePrice, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_stonePrice)) 
			{
				_stonePrice = temp_stonePrice;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _stonePrice string: " + __stonePrice + " to int");
			}
			System.Boolean temp_canForge = false;
			// Boolean.TryParse accepts "true" or "false" in any letter case, with surrounding
			// whitespace. Text such as "1" or "yes" fails, which leaves _canForge false and logs
			// an error.
			if (Boolean.TryParse (__canForge, out temp_canForge)) 
			{
				_canForge = temp_canForge;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _canForge string: " + __canForge + " to bool");
			}
			System.Int32 temp_forgeLimit = 0;
			if (Int32.TryParse (__forgeLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_forgeLimit)) 
			{
				_forgeLimit = temp_forgeLimit;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _forgeLimit string: " + __forgeLimit + " to int");
			}
			System.Boolean temp_canRankUp = false;
			// Same rule as _canForge: anything but true/false text leaves false.
			if (Boolean.TryParse (__canRankUp, out temp_canRankUp)) 
			{
				_canRankUp = temp_canRankUp;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _canRankUp string: " + __canRankUp + " to bool");
			}
			// This one temporary is reused for every element of the list below.
			System.Int32 temp__forgeLimitList = 0;
			// Empty pieces are dropped, so "3,,5" yields ["3","5"] and an empty cell yields no
			// elements. Spaces stay on each piece, but NumberStyles.Any accepts them when parsing.
			string[] __forgeLimitListList = __forgeLimitList.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			for(int i = 0; i < __forgeLimitListList.Length; i++)
			{
				// Each piece goes through the same lenient integer parse as the scalar columns.
				if (Int32.TryParse (__forgeLimitListList[i], NumberStyles.Any, CultureInfo.InvariantCulture, out temp__forgeLimitList)) 
				{
					_forgeLimitList.Add(temp__forgeLimitList);
				} 
				else 
				{
					// A 0 is appended for a piece that does not parse, so positions stay aligned
					// with the source text: "5,x,7" becomes [5,0,7] and logs one error.
					_forgeLimitList.Add(0);
					Debug.LogError("Failed To Convert _forgeLimitList string: " + __forgeLimitListList[i] + " to int");
				}
			}
			System.Int32 temp_initProperty = 0;
			if (Int32.TryParse (__initProperty, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_initProperty)) 
			{
				_initProperty = temp_initProperty;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _initProperty string: " + __initProperty + " to int");
			}
			System.Int32 temp_initPropEffect = 0;
			if (Int32.TryParse (__initPropEffect, NumberStyles.Any, CultureInfo.InvariantCulture, out temp_initPropEffect)) 
			{
				_initPropEffect = temp_initPropEffect;
			} 
			else 
			{
				Debug.LogError("Failed To Convert _initPropEffect string: " + __initPropEffect + " to int");
			}
		}
		/// <summary>
		/// Always 28, the number of positions GetStringDataByIndex maps (0 to 27). Adding or
		/// removing a column means changing this count and both switches together.
		/// </summary>
		public System.Int32 Length
		{
			get{
				return 28;
			}
		}
		/// <summary>
		/// Read-only indexer; row[i] returns the same text as GetStringDataByIndex(i).
		/// </summary>
		public string this[int i]
		{
			get{
				return GetStringDataByIndex(i);
			}
		}
		/// <summary>
		/// Positions follow the order of the fields, from _index at 0 to _initPropEffect at 27. An
		/// index outside that range matches no case and returns an empty string instead of
		/// throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string returnValue = string.Empty;
			switch (index)
			{
			case 0:
				returnValue = _index.ToString();
				break;
			case 1:
				returnValue = _jaName.ToString();
				break;
			case 2:
				returnValue = _name.ToString();
				break;
			case 3:
				returnValue = _type.ToString();
				break;
			case 4:
				returnValue = _subType.ToString();
				break;
			case 5:
				returnValue = _itemIcon.ToString();
				break;
			case 6:
				returnValue = _rank.ToString();
				break;
			case 7:
				returnValue = _description.ToString();
				break;
			case 8:
				returnValue = _desID.ToString();
				break;
			case 9:
				returnValue = _atk.ToString();
				break;
			case 10:
				returnValue = _def.ToString();
				break;
			case 11:
				// float.ToString() without arguments uses the current culture. The text can
				// therefore use a comma as the decimal separator even though parsing always used
				// the invariant culture.
				returnValue = _range.ToString();
				break;
			case 12:
				returnValue = _fire.ToString();
				break;
			case 13:
				returnValue = _wind.ToString();
				break;
			case 14:
				returnValue = _thunder.ToString();
				break;
			case 15:
				returnValue = _ice.ToString();
				break;
			case 16:
				returnValue = _light.ToString();
				break;
			case 17:
				returnValue = _dark.ToString();
				break;
			case 18:
				returnValue = _frq.ToString();
				break;
			case 19:
				returnValue = _growthRate.ToString();
				break;
			case 20:
				returnValue = _price.ToString();
				break;
			case 21:
				returnValue = _stonePrice.ToString();
				break;
			case 22:
				// Booleans come out as "True" or "False", which Boolean.TryParse reads back.
				returnValue = _canForge.ToString();
				break;
			case 23:
				returnValue = _forgeLimit.ToString();
				break;
			case 24:
				returnValue = _canRankUp.ToString();
				break;
			case 25:
				// The list comes back as comma-joined text with no spaces, so [5,0,7] gives
				// "5,0,7", the same shape the constructor splits.
				returnValue = string.Join(",", _forgeLimitList);
				break;
			case 26:
				returnValue = _initProperty.ToString();
				break;
			case 27:
				returnValue = _initPropEffect.ToString();
				break;
			}
			return returnValue;
		}
		/// <summary>
		/// Matching is exact and case-sensitive against the column names shown in the constructor
		/// comments. Any other name, including "ID", returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string returnValue = string.Empty;
			switch (colID)
			{
			case "index":
				returnValue = _index.ToString();
				break;
			case "jaName":
				returnValue = _jaName.ToString();
				break;
			case "name":
				returnValue = _name.ToString();
				break;
			case "type":
				returnValue = _type.ToString();
				break;
			case "subType":
				returnValue = _subType.ToString();
				break;
			case "itemIcon":
				returnValue = _itemIcon.ToString();
				break;
			case "rank":
				returnValue = _rank.ToString();
				break;
			case "description":
				returnValue = _description.ToString();
				break;
			case "desID":
				returnValue = _desID.ToString();
				break;
			case "atk":
				returnValue = _atk.ToString();
				break;
			case "def":
				returnValue = _def.ToString();
				break;
			case "range":
				returnValue = _range.ToString();
				break;
			case "fire":
				returnValue = _fire.ToString();
				break;
			case "wind":
				returnValue = _wind.ToString();
				break;
			case "thunder":
				returnValue = _thunder.ToString();
				break;
			case "ice":
				returnValue = _ice.ToString();
				break;
			case "light":
				returnValue = _light.ToString();
				break;
			case "dark":
				returnValue = _dark.ToString();
				break;
			case "frq":
				returnValue = _frq.ToString();
				break;
			case "growthRate":
				returnValue = _growthRate.ToString();
				break;
			case "price":
				returnValue = _price.ToString();
				break;
			case "stonePrice":
				returnValue = _stonePrice.ToString();
				break;
			case "canForge":
				returnValue = _canForge.ToString();
				break;
			case "forgeLimit":
				returnValue = _forgeLimit.ToString();
				break;
			case "canRankUp":
				returnValue = _canRankUp.ToString();
				break;
			case "forgeLimitList":
				// Same comma-joined form as position 25.
				returnValue = string.Join(",", _forgeLimitList);
				break;
			case "initProperty":
				returnValue = _initProperty.ToString();
				break;
			case "initPropEffect":
				returnValue = _initPropEffect.ToString();
				break;
			}
			return returnValue;
		}

		/// <summary>
		/// Builds one "{name : value} " group per field in position order, for example "{index : 3}
		/// {jaName : ...} ", and ends with a trailing space.
		/// </summary>
		public override string ToString()
		{
			string res = string.Empty;
			
			res = res + "{" + "index" + " : " + _index.ToString() + "} ";
			res = res + "{" + "jaName" + " : " + _jaName.ToString() + "} ";
			res = res + "{" + "name" + " : " + _name.ToString() + "} ";
			res = res + "{" + "type" + " : " + _type.ToString() + "} ";
			res = res + "{" + "subType" + " : " + _subType.ToString() + "} ";
			res = res + "{" + "itemIcon" + " : " + _itemIcon.ToString() + "} ";
			res = res + "{" + "rank" + " : " + _rank.ToString() + "} ";
			res = res + "{" + "description" + " : " + _description.ToString() + "} ";
			res = res + "{" + "desID" + " : " + _desID.ToString() + "} ";
			res = res + "{" + "atk" + " : " + _atk.ToString() + "} ";
			res = res + "{" + "def" + " : " + _def.ToString() + "} ";
			res = res + "{" + "range" + " : " + _range.ToString() + "} ";
			res = res + "{" + "fire" + " : " + _fire.ToString() + "} ";
			res = res + "{" + "wind" + " : " + _wind.ToString() + "} ";
			res = res + "{" + "thunder" + " : " + _thunder.ToString() + "} ";
			res = res + "{" + "ice" + " : " + _ice.ToString() + "} ";
			res = res + "{" + "light" + " : " + _light.ToString() + "} ";
			res = res + "{" + "dark" + " : " + _dark.ToString() + "} ";
			res = res + "{" + "frq" + " : " + _frq.ToString() + "} ";
			res = res + "{" + "growthRate" + " : " + _growthRate.ToString() + "} ";
			res = res + "{" + "price" + " : " + _price.ToString() + "} ";
			res = res + "{" + "stonePrice" + " : " + _stonePrice.ToString() + "} ";
			res = res + "{" + "canForge" + " : " + _canForge.ToString() + "} ";
			res = res + "{" + "forgeLimit" + " : " + _forgeLimit.ToString() + "} ";
			res = res + "{" + "canRankUp" + " : " + _canRankUp.ToString() + "} ";
			// The list is joined with commas inside its braces, so an empty list prints
			// "{forgeLimitList : } ".
			res = res + "{" + "forgeLimitList" + " : " + string.Join(",", _forgeLimitList) + "} ";
			res = res + "{" + "initProperty" + " : " + _initProperty.ToString() + "} ";
			res = res + "{" + "initPropEffect" + " : " + _initPropEffect.ToString() + "} ";

			// Values are formatted exactly as the two lookup methods format them, including the
			// current-culture floats.
			return res;
		}
	}	
}
