/*
 * Holds one row of floor data as typed fields, built from thirteen raw strings. The constructor
 * parses each numeric column with the invariant culture and splits two comma-separated columns
 * into integer lists. A bad value is logged through Unity rather than thrown, so a row is always
 * built. The read side turns the typed values back into strings: by zero-based column position, by
 * column name, or all together for debugging. The position and name lookups cover the same twelve
 * columns, in the order the constructor receives them after its first argument.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Google2u
{
    /// <summary>
    /// Marked serializable so the public instance fields can be stored as data. All values are set
    /// once in the constructor and read back through the string accessors below.
    /// </summary>
    [Serializable]
    public class FloorDataRow : IGoogle2uRow
    {
        /// <summary>
        /// A scalar whose string fails to parse keeps the int default of 0, so 0 here can mean
        /// either a real zero or bad input.
        /// </summary>
        public int _index;
        public int _tier;
        public int _floor;
        /// <summary>
        /// Both lists are created at declaration, so each new row starts with empty lists that the
        /// constructor only appends to.
        /// </summary>
        public List<int> _enemyIDs = new List<int>();
        public List<int> _bossIDs = new List<int>();
        public int _enemyRank;
        public int _storeRank;
        public int _enemyHp;
        public int _enemyAtk;
        public int _enemyDef;
        public int _dropMoney;
        public int _exp;
        static Dictionary<string, int> lookup;

        /// <summary>
        /// Parameters after __ID arrive in column order 0 to 11, matching GetStringDataByIndex. The
        /// columns are parsed one after another, and a failure in one does not stop the later ones.
        /// A null scalar string makes TryParse return false and is logged, but a null __enemyIDs or
        /// __bossIDs reaches Split and throws.
        /// </summary>
        public FloorDataRow(string __ID, string __index, string __tier, string __floor, string __enemyIDs, string __bossIDs, string __enemyRank, string __storeRank, string __enemyHp, string __enemyAtk, string __enemyDef, string __dropMoney, string __exp)
        {
            int indexInt;
            // NumberStyles.Any is broader than plain digits. It accepts surrounding whitespace,
            // thousands separators and parentheses for negatives, so "1,000" gives 1000 and "(5)"
            // gives -5.
            if (int.TryParse(__index, NumberStyles.Any, CultureInfo.InvariantCulture, out indexInt))
            {
                _index = indexInt;
            }
            else
            {
                // The error is only logged, so _index stays 0 and construction goes on with the
                // next column.
                Debug.LogError("Failed To Convert _index string: " + __index + " to int");
            }
            int tierInt;
            if (int.TryParse(__tier, NumberStyles.Any, CultureInfo.InvariantCulture, out tierInt))
            {
                _tier = tierInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _tier string: " + __tier + " to int");
            }
            int floorInt;
            if (int.TryParse(__floor, NumberStyles.Any, CultureInfo.InvariantCulture, out floorInt))
            {
                _floor = floorInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _floor string: " + __floor + " to int");
            }
            int enemyIDsInt;
            // Split drops empty pieces, so "" gives an empty list and "3,,4" gives [3,4]. Because
            // the comma is also the split character, "1,000" becomes the two entries 1 and 0 here,
            // not 1000.
            string[] arrayenemyIDs = __enemyIDs.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            for (int idx = 0; idx < arrayenemyIDs.Length; idx++)
            {
                // Each piece goes through the same lenient parse as the scalars, so " 4" with a
                // leading space still parses to 4.
                if (int.TryParse(arrayenemyIDs[idx], NumberStyles.Any, CultureInfo.InvariantCulture, out enemyIDsInt))
                {
                    _enemyIDs.Add(enemyIDsInt);
                }
                else
                {
                    // Adding 0 for a bad piece keeps list positions aligned with the source, so
                    // "3,x,4" gives [3,0,4] plus one logged error.
                    _enemyIDs.Add(0);
                    Debug.LogError("Failed To Convert _enemyIDs string: " + arrayenemyIDs[idx] + " to int");
                }
            }
            int bossIDsInt;
            // The boss list follows the same rules as the enemy list: empty pieces are dropped,
            // and each unparsable piece becomes 0 and is logged.
            string[] arraybossIDs = __bossIDs.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            for (int idx = 0; idx < arraybossIDs.Length; idx++)
            {
                if (int.TryParse(arraybossIDs[idx], NumberStyles.Any, CultureInfo.InvariantCulture, out bossIDsInt))
                {
                    _bossIDs.Add(bossIDsInt);
                }
                else
                {
                    _bossIDs.Add(0);
                    Debug.LogError("Failed To Convert _bossIDs string: " + arraybossIDs[idx] + " to int");
                }
            }
            int enemyRankInt;
            if (int.TryParse(__enemyRank, NumberStyles.Any, CultureInfo.InvariantCulture, out enemyRankInt))
            {
                _enemyRank = enemyRankInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _enemyRank string: " + __enemyRank + " to int");
            }
            int storeRankInt;
            if (int.TryParse(__storeRank, NumberStyles.Any, CultureInfo.InvariantCulture, out storeRankInt))
            {
                _storeRank = storeRankInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _storeRank string: " + __storeRank + " to int");
            }
            int enemyHpInt;
            if (int.TryParse(__enemyHp, NumberStyles.Any, CultureInfo.InvariantCulture, out enemyHpInt))
            {
                _enemyHp = enemyHpInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _enemyHp string: " + __enemyHp + " to int");
            }
            int enemyAtkInt;
            if (int.TryParse(__enemyAtk, NumberStyles.Any, CultureInfo.InvariantCulture, out enemyAtkInt))
            {
                _enemyAtk = enemyAtkInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _enemyAtk string: " + __enemyAtk + " to int");
            }
            int enemyDefInt;
            if (int.TryParse(__enemyDef, NumberStyles.Any, CultureInfo.InvariantCulture, out enemyDefInt))
            {
                _enemyDef = enemyDefInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _enemyDef string: " + __enemyDef + " to int");
            }
            int dropMoneyInt;
            if (int.TryParse(__dropMoney, NumberStyles.Any, CultureInfo.InvariantCulture, out dropMoneyInt))
            {
                _dropMoney = dropMoneyInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _dropMoney string: " + __dropMoney + " to int");
            }
            int expInt;
            if (int.TryParse(__exp, NumberStyles.Any, CultureInfo.InvariantCulture, out expInt))
            {
                _exp = expInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _exp string: " + __exp + " to int");
            }
        }

        /// <summary>
        /// Column count used by index-based readers. It must stay in step with the highest case in
        /// GetStringDataByIndex, which is 11, so indices 0 to 11 are valid.
        /// </summary>
        public int Length
        {
            get
            {
                return 12;
            }
        }
        /// <summary>
        /// Read-only indexer that forwards to GetStringDataByIndex, so an out-of-range index
        /// returns an empty string rather than throwing.
        /// </summary>
        public string this[int i]
        {
            get
            {
                return GetStringDataByIndex(i);
            }
        }

        /// <summary>
        /// Returns the column value as text by zero-based position, using the same order as the
        /// constructor parameters after __ID. The list columns 3 and 4 are joined with commas, so
        /// [3,0,4] reads back as "3,0,4".
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            String stringData = String.Empty;
            switch (index)
            {
                case 0:
                    stringData = _index.ToString();
                    break;
                case 1:
                    stringData = _tier.ToString();
                    break;
                case 2:
                    stringData = _floor.ToString();
                    break;
                case 3:
                    stringData = string.Join(",", _enemyIDs);
                    break;
                case 4:
                    stringData = string.Join(",", _bossIDs);
                    break;
                case 5:
                    stringData = _enemyRank.ToString();
                    break;
                case 6:
                    stringData = _storeRank.ToString();
                    break;
                case 7:
                    stringData = _enemyHp.ToString();
                    break;
                case 8:
                    stringData = _enemyAtk.ToString();
                    break;
                case 9:
                    stringData = _enemyDef.ToString();
                    break;
                case 10:
                    stringData = _dropMoney.ToString();
                    break;
                case 11:
                    stringData = _exp.ToString();
                    break;
                // Any index outside 0 to 11, including negatives, leaves the initial empty string.
                default:
                    break;
            }
            return stringData;
        }
        /// <summary>
        /// Name-based version of the lookup above. Names are the field names without the leading
        /// underscore and must match exactly, so "Tier" or "_tier" falls through to the default and
        /// returns an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            String stringData = String.Empty;
            switch (colID)
            {
                case "index":
                    stringData = _index.ToString();
                    break;
                case "tier":
                    stringData = _tier.ToString();
                    break;
                case "floor":
                    stringData = _floor.ToString();
                    break;
                case "enemyIDs":
                    stringData = string.Join(",", _enemyIDs);
                    break;
                case "bossIDs":
                    stringData = string.Join(",", _bossIDs);
                    break;
                case "enemyRank":
                    stringData = _enemyRank.ToString();
                    break;
                case "storeRank":
                    stringData = _storeRank.ToString();
                    break;
                case "enemyHp":
                    stringData = _enemyHp.ToString();
                    break;
                case "enemyAtk":
                    stringData = _enemyAtk.ToString();
                    break;
                case "enemyDef":
                    stringData = _enemyDef.ToString();
                    break;
                case "dropMoney":
                    stringData = _dropMoney.ToString();
                    break;
                case "exp":
                    stringData = _exp.ToString();
                    break;
                default:
                    break;
            }
            return stringData;
        }

        /// <summary>
        /// Builds a debug string with every column as "{name : value} ", in column order with a
        /// trailing space. A row with tier 2 starts "{index : 0} {tier : 2} " when index is 0, and
        /// an empty list shows as "{enemyIDs : } ".
        /// </summary>
        public override string ToString()
        {
            String retVal = String.Empty;
            retVal += "{index : " + _index.ToString() + "} ";
            retVal += "{tier : " + _tier.ToString() + "} ";
            retVal += "{floor : " + _floor.ToString() + "} ";
            retVal += "{enemyIDs : " + string.Join(",", _enemyIDs) + "} ";
            retVal += "{bossIDs : " + string.Join(",", _bossIDs) + "} ";
            retVal += "{enemyRank : " + _enemyRank.ToString() + "} ";
            retVal += "{storeRank : " + _storeRank.ToString() + "} ";
            retVal += "{enemyHp : " + _enemyHp.ToString() + "} ";
            retVal += "{enemyAtk : " + _enemyAtk.ToString() + "} ";
            retVal += "{enemyDef : " + _enemyDef.ToString() + "} ";
            retVal += "{dropMoney : " + _dropMoney.ToString() + "} ";
            retVal += "{exp : " + _exp.ToString() + "} ";
            return retVal;
        }
    }
}
