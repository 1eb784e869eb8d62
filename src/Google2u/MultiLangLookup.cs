using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// The lookup half of MultiLang: the single shared instance and the row lookup by key.
	/// </summary>
	public sealed partial class MultiLang
	{
		private Dictionary<string, int> rowIndex;

		private class NestedMultiLang
		{
			internal static readonly MultiLang instance = new MultiLang ();
		}

		public static MultiLang Instance {
			get {
				return NestedMultiLang.instance;
			}
		}

		/// <summary>
		/// Looks up by key, such as "itemName1". An unknown key is logged and gives null.
		/// </summary>
		public MultiLangRow GetRow (string in_RowString)
		{
			if (rowIndex == null) {
				rowIndex = new Dictionary<string, int> ();
				for (int i = 0; i < rowNames.Length; i++) {
					rowIndex [rowNames [i]] = i;
				}
			}
			int index;
			if (in_RowString != null && rowIndex.TryGetValue (in_RowString, out index)) {
				return Rows [index];
			}
			UnityEngine.Debug.LogError (in_RowString + " is not a row of MultiLang.");
			return null;
		}
	}
}
