/*
 * Holds one item record built from strings: the constructor trims the text fields and parses the
 * number and true/false fields, logging each value that fails to parse and carrying on with the
 * rest. After construction the row is read back only as text, by position (Length, the indexer,
 * GetStringDataByIndex), by column name (GetStringData) or as one combined string (ToString). All
 * three readers use the same twenty fields in the same order, so a field added or moved must be
 * changed in every reader.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Google2u
{ 
	/// <summary>
	/// Serializable lets serializers that honour this attribute store the public fields below.
	/// </summary>
	[Serializable]
	public class ItemDataRow : IGoogle2uRow
	{
		/// <summary>
		/// Positions 0 to 19 in GetStringDataByIndex follow this declaration order, from _index at
		/// 0 to _researchLimit at 19.
		/// </summary>
		public int _index;
		public string _name;
		public string _type;
		public string _subType;
		public int _itemIcon;
		public int _rank;
		public string _description;
		public string _desID;
		/// <summary>
		/// The two bool fields stay false when their text does not parse, so a bad cell reads as
		/// false rather than raising an error.
		/// </summary>
		public bool _countable;
		public int _price;
		public int _stonePrice;
		public bool _canResearch;
		public int _indexR;
		public int _evoID;
		public string _effectName;
		public string _effectNameID;
		public string _effectType;
		public int _effectNum;
		public int _effectDelta;
		public int _researchLimit;
		
		/// <summary>
		/// Parameters after __ID run in the same order as the fields. Every field is parsed on its
		/// own, so one bad value does not stop the others. The text fields are trimmed with
		/// string.Trim, which throws NullReferenceException on a null argument, so every text
		/// argument must be non-null.
		/// </summary>
		public ItemDataRow(string __ID, 
		                   string __index, 
		                   string __name, 
		                   string __type, 
		                   string __subType, 
		                   string __itemIcon, 
		                   string __rank, 
		                   string __description, 
		                   string __desID, 
		                   string __countable, 
		                   string __price, 
		                   string __stonePrice, 
		                   string __canResearch, 
		                   string __indexR, 
		                   string __evoID, 
		                   string __effectName, 
		                   string __effectNameID, 
		                   string __effectType, 
		                   string __effectNum, 
		                   string __effectDelta, 
		                   string __researchLimit)
		{
			// Index        Required, Default value: 0
			int _index_Value = 0;
			// NumberStyles.Any allows surrounding spaces, a sign, group separators and a decimal
			// point with only zeros after it. So " 1,200 " gives 1200 and "12.0" gives 12, but
			// "12.5" and "" fail. InvariantCulture keeps ',' as the group separator and '.' as the
			// decimal point whatever the machine's culture.
			if (Int32.TryParse(__index, NumberStyles.Any, CultureInfo.InvariantCulture, out _index_Value))
			{
				this._index = _index_Value;
			}
			else
			{
				// Nothing is assigned on failure, so _index keeps the field default of 0, which
				// matches the noted default.
				Debug.LogError("Failed To Convert _index string: " + __index + " to int");
			}
			
			// Name        Required
			this._name = __name.Trim();
			
			// Type        Required
			this._type = __type.Trim();
			
			// SubType        Required
			this._subType = __subType.Trim();
			
			// ItemIcon        Required, Default value: 0
			int _itemIcon_Value = 0;
			// Parsed the same way as _index; on failure _itemIcon stays 0.
			if (Int32.TryParse(__itemIcon, NumberStyles.Any, CultureInfo.InvariantCulture, out _itemIcon_Value))
			{
				this._itemIcon = _itemIcon_Value;
			}
			else
			{
				Debug.LogError("Failed To Convert _itemIcon string: " + __itemIcon + " to int");
			}
			
			// Rank        Required, Default value: 0
			int _rank_Value = 0;
			// The parse does not check any range for the rank; any int value is accepted.
			if (Int32.TryParse(__rank, NumberStyles.Any, CultureInfo.InvariantCulture, out _rank_Value))
			{
				this._rank = _rank_Value;
			}
			else
			{
				Debug.LogError("Failed To Convert _rank string: " + __rank + " to int");
			}
			
			// Description        Required
			this._description = __description.Trim();
			
			// DesID        Required
			this._desID = __desID.Trim();
			
			// Countable        Required
			
			
			bool _countable_Value = false;
			// Boolean.TryParse accepts only "true" or "false" in any letter case, with surrounding
			// spaces. Values such as "1", "yes" or "" fail.
			if (Boolean.TryParse(__countable, out _countable_Value))
			{
				this._countable = _countable_Value;
			}
			else
			{
				// After this log, _countable keeps its default of false.
				Debug.LogError("Failed To Convert _countable string: " + __countable + " to bool");
			}
			
			
			// Price        Required, Default value: 0
			int _price_Value = 0;
			// A value in parentheses, such as "(50)", parses as -50 under NumberStyles.Any.
			// Negative prices are not rejected.
			if (Int32.TryParse(__price, NumberStyles.Any, CultureInfo.InvariantCulture, out _price_Value))
			{
				this._price = _price_Value;
			}
			else
			{
				Debug.LogError("Failed To Convert _price string: " + __price + " to int");
			}
			
			// StonePrice        Required, Default value: 0
			int _stonePrice_Value = 0;
			if (Int32.TryParse(__stonePrice, NumberStyles.Any, CultureInfo.InvariantCulture, out _stonePrice_Value))
			{
				this._stonePrice = _stonePrice_Value;
			}
			else
			{
				Debug.LogError("Failed To Convert _stonePrice string: " + __stonePrice + " to int");
			}
			
			// CanResearch        Required
			
			
			bool _canResearch_Value = false;
			// Same rules as _countable: only "true" or "false" text in any case sets the field.
			if (Boolean.TryParse(__canResearch, out _canResearch_Value))
			{
				this._canResearch = _canResearch_Value;
			}
			else
			{
				Debug.LogError("Failed To Convert _canResearch string: " + __canResearch + " to bool");
			}
			
			
			// IndexR        Required, Default value: 0
			int _indexR_Value = 0;
			// On failure _indexR stays 0, just like the other int fields.
			if (Int32.TryParse(__indexR, NumberStyles.Any, CultureInfo.InvariantCulture, out _indexR_Value))
			{
				this._indexR = _indexR_Value;
			}
			else
			{
				Debug.LogError("Failed To Convert _indexR string: " + __indexR + " to int");
			}
			
			// EvoID        Required, Default value: 0
			int _evoID_Value = 0;
			// Parsing the same way as the other ints; an out-of-range number such as "3000000000"
			// fails and leaves _evoID at 0.
			if (Int32.TryParse(__evoID, NumberStyles.Any, CultureInfo.InvariantCulture, out _evoID_Value))
			{
				this._evoID = _evoID_Value;
			}
			else
			{
				Debug.LogError("Failed To Convert _evoID string: " + __evoID + " to int");
			}
			
			// EffectName        Required
			this._effectName = __effectName.Trim();
			
			// EffectNameID        Required
			this._effectNameID = __effectNameID.Trim();
			
			// EffectType        Required
			this._effectType = __effectType.Trim();
			
			// EffectNum        Required, Default value: 0
			int _effectNum_Value = 0;
			// Parsed with the same rules as the other int fields; on failure _effectNum stays 0.
			if (Int32.TryParse(__effectNum, NumberStyles.Any, CultureInfo.InvariantCulture, out _effectNum_Value))
			{
				this._effectNum = _effectNum_Value;
			}
			else
			{
				Debug.LogError("Failed To Convert _effectNum string: " + __effectNum + " to int");
			}
			
			// EffectDelta        Required, Default value: 0
			int _effectDelta_Value = 0;
			// The parse accepts negative values.
			if (Int32.TryParse(__effectDelta, NumberStyles.Any, CultureInfo.InvariantCulture, out _effectDelta_Value))
			{
				this._effectDelta = _effectDelta_Value;
			}
			else
			{
				Debug.LogError("Failed To Convert _effectDelta string: " + __effectDelta + " to int");
			}
			
			// ResearchLimit        Required, Default value: 0
			int _researchLimit_Value = 0;
			// This is the last of the twenty fields; none of the failures above stop the
			// constructor or throw.
			if (Int32.TryParse(__researchLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out _researchLimit_Value))
			{
				this._researchLimit = _researchLimit_Value;
			}
			else
			{
				Debug.LogError("Failed To Convert _researchLimit string: " + __researchLimit + " to int");
			}
			
		}
		
		/// <summary>
		/// Fixed at 20, which is the number of cases handled by GetStringDataByIndex (0 to 19).
		/// </summary>
		public int Length
		{
			get
			{
				return 20;
			}
		}
		
		/// <summary>
		/// Read-only indexer that gives the same text as GetStringDataByIndex. For example, row[1]
		/// returns the trimmed name.
		/// </summary>
		public string this[int i]
		{
			get
			{
				return this.GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Turns the field at a position into text using the default ToString of that field.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string result = string.Empty;
			// Case numbers follow the field declaration order. Keep them in step with Length and
			// with ToString.
			switch(index)
			{
				case 0:
				result = _index.ToString();
				break;
				
				case 1:
				result = _name.ToString();
				break;
				
				case 2:
				result = _type.ToString();
				break;
				
				case 3:
				result = _subType.ToString();
				break;
				
				case 4:
				result = _itemIcon.ToString();
				break;
				
				case 5:
				result = _rank.ToString();
				break;
				
				case 6:
				result = _description.ToString();
				break;
				
				case 7:
				result = _desID.ToString();
				break;
				
				case 8:
				// bool.ToString gives "True" or "False" with a capital letter, so this text
				// differs from a lowercase source cell.
				result = _countable.ToString();
				break;
				
				case 9:
				result = _price.ToString();
				break;
				
				case 10:
				result = _stonePrice.ToString();
				break;
				
				case 11:
				result = _canResearch.ToString();
				break;
				
				case 12:
				result = _indexR.ToString();
				break;
				
				case 13:
				result = _evoID.ToString();
				break;
				
				case 14:
				result = _effectName.ToString();
				break;
				
				case 15:
				result = _effectNameID.ToString();
				break;
				
				case 16:
				result = _effectType.ToString();
				break;
				
				case 17:
				result = _effectNum.ToString();
				break;
				
				case 18:
				result = _effectDelta.ToString();
				break;
				
				case 19:
				result = _researchLimit.ToString();
				break;
				
				
			}
			// An index outside 0 to 19 matches no case and returns string.Empty instead of
			// throwing.
			return result;
		}
		
		
		
		
		
		/// <summary>
		/// The match is exact and case-sensitive on the camelCase field names without the
		/// underscore. For example, "price" returns the price, but "Price" or "_price" matches
		/// nothing.
		/// </summary>
		public string GetStringData(string colID)
		{
			string result = string.Empty;
			switch(colID)
			{
				case "index":
				result = _index.ToString();
				break;
				
				case "name":
				result = _name.ToString();
				break;
				
				case "type":
				result = _type.ToString();
				break;
				
				case "subType":
				result = _subType.ToString();
				break;
				
				case "itemIcon":
				result = _itemIcon.ToString();
				break;
				
				case "rank":
				result = _rank.ToString();
				break;
				
				case "description":
				result = _description.ToString();
				break;
				
				case "desID":
				result = _desID.ToString();
				break;
				
				case "countable":
				result = _countable.ToString();
				break;
				
				case "price":
				result = _price.ToString();
				break;
				
				case "stonePrice":
				result = _stonePrice.ToString();
				break;
				
				case "canResearch":
				result = _canResearch.ToString();
				break;
				
				case "indexR":
				result = _indexR.ToString();
				break;
				
				case "evoID":
				result = _evoID.ToString();
				break;
				
				case "effectName":
				result = _effectName.ToString();
				break;
				
				case "effectNameID":
				result = _effectNameID.ToString();
				break;
				
				case "effectType":
				result = _effectType.ToString();
				break;
				
				case "effectNum":
				result = _effectNum.ToString();
				break;
				
				case "effectDelta":
				result = _effectDelta.ToString();
				break;
				
				case "researchLimit":
				result = _researchLimit.ToString();
				break;
				
				
			}
			// An unknown column name returns string.Empty, which looks the same as a text field
			// that is empty.
			return result;
		}
		
		
		
		private static Dictionary<string, int> hx = null;
		
		
		
		/// Convert the object into a readable string.
		public override string ToString()
		{ 
			// Builds "{name : value} " pairs in field order. For example, the output starts as
			// "{index : 3} {name : Sword} " and so on through all twenty fields.
			var formatString = string.Empty;
			formatString += "{index : " + _index.ToString() +"} ";
			
			formatString += "{name : " + _name.ToString() +"} ";
			
			formatString += "{type : " + _type.ToString() +"} ";
			
			formatString += "{subType : " + _subType.ToString() +"} ";
			
			formatString += "{itemIcon : " + _itemIcon.ToString() +"} ";
			
			formatString += "{rank : " + _rank.ToString() +"} ";
			
			formatString += "{description : " + _description.ToString() +"} ";
			
			formatString += "{desID : " + _desID.ToString() +"} ";
			
			formatString += "{countable : " + _countable.ToString() +"} ";
			
			formatString += "{price : " + _price.ToString() +"} ";
			
			formatString += "{stonePrice : " + _stonePrice.ToString() +"} ";
			
			formatString += "{canResearch : " + _canResearch.ToString() +"} ";
			
			formatString += "{indexR : " + _indexR.ToString() +"} ";
			
			formatString += "{evoID : " + _evoID.ToString() +"} ";
			
			formatString += "{effectName : " + _effectName.ToString() +"} ";
			
			formatString += "{effectNameID : " + _effectNameID.ToString() +"} ";
			
			formatString += "{effectType : " + _effectType.ToString() +"} ";
			
			formatString += "{effectNum : " + _effectNum.ToString() +"} ";
			
			formatString += "{effectDelta : " + _effectDelta.ToString() +"} ";
			
			formatString += "{researchLimit : " + _researchLimit.ToString() +"} ";
			
			// The result ends with a trailing space after the last pair.
			return formatString;
		}
	}
}
