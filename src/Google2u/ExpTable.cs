/*
 * Holds the hero's level table as fixed data. One shared ExpTable, reached through Instance, keeps
 * two parallel collections, the rowNames array and the Rows list, filled in the same order. GetRow
 * turns a row name into an index in rowNames and returns the row at that index in Rows, so the two
 * must keep the same length and order. Every row is handed to ExpTableRow as strings: the row
 * name, the number of the level, then the exp, hp, atk and def figures.
 */
namespace Google2u {
	using System;
	/// <summary>
	/// The hero's levels served as a single shared instance, one row per level: the exp that level needs
	/// to reach the next (0 at the last level), and its hp, atk and def.
	/// </summary>
	public sealed class ExpTable : IGoogle2uDB {
		/// <summary>Row names, in the same order as the rows the constructor adds.</summary>
		public string[] rowNames = new string[]{
			"lv1", "lv2", "lv3", "lv4", "lv5", "lv6", "lv7", "lv8", "lv9", "lv10",
			"lv11", "lv12", "lv13", "lv14", "lv15", "lv16", "lv17", "lv18", "lv19", "lv20",
			"lv21", "lv22", "lv23", "lv24", "lv25", "lv26", "lv27", "lv28", "lv29", "lv30",
			"lv31", "lv32", "lv33", "lv34", "lv35", "lv36", "lv37", "lv38", "lv39", "lv40",
			"lv41", "lv42", "lv43", "lv44", "lv45", "lv46", "lv47", "lv48", "lv49", "lv50",
			"lv51", "lv52", "lv53", "lv54", "lv55", "lv56", "lv57", "lv58", "lv59", "lv60",
			"lv61", "lv62", "lv63", "lv64", "lv65", "lv66", "lv67", "lv68", "lv69", "lv70",
			"lv71", "lv72", "lv73", "lv74", "lv75", "lv76", "lv77", "lv78", "lv79", "lv80",
			"lv81", "lv82", "lv83", "lv84", "lv85", "lv86", "lv87", "lv88", "lv89", "lv90",
			"lv91", "lv92", "lv93", "lv94", "lv95", "lv96", "lv97", "lv98", "lv99", "lv100",
		};
		/// <summary>
		/// Filled only by the private constructor; index k holds level k + 1, so Rows[0] is lv1 and
		/// Rows[99] is lv100.
		/// </summary>
		public System.Collections.Generic.List<Google2u.ExpTableRow> Rows = new System.Collections.Generic.List<ExpTableRow>();
		/// <summary>
		/// The instance comes from a static field initializer, which the runtime runs only once, so
		/// every read of Instance returns the same object.
		/// </summary>
		private class NestedExpTable {
			internal static readonly ExpTable instance = new ExpTable();
		}
		/// <summary>
		/// Private, so no other code can make a second table; the hundred rows are added in
		/// rowNames order.
		/// </summary>
		private ExpTable() {
			// Level L needs 10 L^2 exp; hp 100 + 20, atk 10 + 4 and def 5 + 2 per level above 1.
			Rows.Add( new ExpTableRow("lv1","1","10","100","10","5") );
			// Worked row: lv2 needs 10 × 2² = 40 exp, and its stats are hp 100 + 20 = 120, atk 10
			// + 4 = 14, def 5 + 2 = 7.
			Rows.Add( new ExpTableRow("lv2","2","40","120","14","7") );
			Rows.Add( new ExpTableRow("lv3","3","90","140","18","9") );
			Rows.Add( new ExpTableRow("lv4","4","160","160","22","11") );
			Rows.Add( new ExpTableRow("lv5","5","250","180","26","13") );
			Rows.Add( new ExpTableRow("lv6","6","360","200","30","15") );
			Rows.Add( new ExpTableRow("lv7","7","490","220","34","17") );
			Rows.Add( new ExpTableRow("lv8","8","640","240","38","19") );
			Rows.Add( new ExpTableRow("lv9","9","810","260","42","21") );
			Rows.Add( new ExpTableRow("lv10","10","1000","280","46","23") );
			Rows.Add( new ExpTableRow("lv11","11","1210","300","50","25") );
			Rows.Add( new ExpTableRow("lv12","12","1440","320","54","27") );
			Rows.Add( new ExpTableRow("lv13","13","1690","340","58","29") );
			Rows.Add( new ExpTableRow("lv14","14","1960","360","62","31") );
			Rows.Add( new ExpTableRow("lv15","15","2250","380","66","33") );
			Rows.Add( new ExpTableRow("lv16","16","2560","400","70","35") );
			Rows.Add( new ExpTableRow("lv17","17","2890","420","74","37") );
			Rows.Add( new ExpTableRow("lv18","18","3240","440","78","39") );
			Rows.Add( new ExpTableRow("lv19","19","3610","460","82","41") );
			Rows.Add( new ExpTableRow("lv20","20","4000","480","86","43") );
			Rows.Add( new ExpTableRow("lv21","21","4410","500","90","45") );
			Rows.Add( new ExpTableRow("lv22","22","4840","520","94","47") );
			Rows.Add( new ExpTableRow("lv23","23","5290","540","98","49") );
			Rows.Add( new ExpTableRow("lv24","24","5760","560","102","51") );
			Rows.Add( new ExpTableRow("lv25","25","6250","580","106","53") );
			Rows.Add( new ExpTableRow("lv26","26","6760","600","110","55") );
			Rows.Add( new ExpTableRow("lv27","27","7290","620","114","57") );
			Rows.Add( new ExpTableRow("lv28","28","7840","640","118","59") );
			Rows.Add( new ExpTableRow("lv29","29","8410","660","122","61") );
			Rows.Add( new ExpTableRow("lv30","30","9000","680","126","63") );
			Rows.Add( new ExpTableRow("lv31","31","9610","700","130","65") );
			Rows.Add( new ExpTableRow("lv32","32","10240","720","134","67") );
			Rows.Add( new ExpTableRow("lv33","33","10890","740","138","69") );
			Rows.Add( new ExpTableRow("lv34","34","11560","760","142","71") );
			Rows.Add( new ExpTableRow("lv35","35","12250","780","146","73") );
			Rows.Add( new ExpTableRow("lv36","36","12960","800","150","75") );
			Rows.Add( new ExpTableRow("lv37","37","13690","820","154","77") );
			Rows.Add( new ExpTableRow("lv38","38","14440","840","158","79") );
			Rows.Add( new ExpTableRow("lv39","39","15210","860","162","81") );
			Rows.Add( new ExpTableRow("lv40","40","16000","880","166","83") );
			Rows.Add( new ExpTableRow("lv41","41","16810","900","170","85") );
			Rows.Add( new ExpTableRow("lv42","42","17640","920","174","87") );
			Rows.Add( new ExpTableRow("lv43","43","18490","940","178","89") );
			Rows.Add( new ExpTableRow("lv44","44","19360","960","182","91") );
			Rows.Add( new ExpTableRow("lv45","45","20250","980","186","93") );
			Rows.Add( new ExpTableRow("lv46","46","21160","1000","190","95") );
			Rows.Add( new ExpTableRow("lv47","47","22090","1020","194","97") );
			Rows.Add( new ExpTableRow("lv48","48","23040","1040","198","99") );
			Rows.Add( new ExpTableRow("lv49","49","24010","1060","202","101") );
			// At lv50: exp 10 × 2500 = 25000, hp 100 + 20 × 49 = 1080, atk 10 + 4 × 49 = 206, def
			// 5 + 2 × 49 = 103.
			Rows.Add( new ExpTableRow("lv50","50","25000","1080","206","103") );
			Rows.Add( new ExpTableRow("lv51","51","26010","1100","210","105") );
			Rows.Add( new ExpTableRow("lv52","52","27040","1120","214","107") );
			Rows.Add( new ExpTableRow("lv53","53","28090","1140","218","109") );
			Rows.Add( new ExpTableRow("lv54","54","29160","1160","222","111") );
			Rows.Add( new ExpTableRow("lv55","55","30250","1180","226","113") );
			Rows.Add( new ExpTableRow("lv56","56","31360","1200","230","115") );
			Rows.Add( new ExpTableRow("lv57","57","32490","1220","234","117") );
			Rows.Add( new ExpTableRow("lv58","58","33640","1240","238","119") );
			Rows.Add( new ExpTableRow("lv59","59","34810","1260","242","121") );
			Rows.Add( new ExpTableRow("lv60","60","36000","1280","246","123") );
			Rows.Add( new ExpTableRow("lv61","61","37210","1300","250","125") );
			Rows.Add( new ExpTableRow("lv62","62","38440","1320","254","127") );
			Rows.Add( new ExpTableRow("lv63","63","39690","1340","258","129") );
			Rows.Add( new ExpTableRow("lv64","64","40960","1360","262","131") );
			Rows.Add( new ExpTableRow("lv65","65","42250","1380","266","133") );
			Rows.Add( new ExpTableRow("lv66","66","43560","1400","270","135") );
			Rows.Add( new ExpTableRow("lv67","67","44890","1420","274","137") );
			Rows.Add( new ExpTableRow("lv68","68","46240","1440","278","139") );
			Rows.Add( new ExpTableRow("lv69","69","47610","1460","282","141") );
			Rows.Add( new ExpTableRow("lv70","70","49000","1480","286","143") );
			Rows.Add( new ExpTableRow("lv71","71","50410","1500","290","145") );
			Rows.Add( new ExpTableRow("lv72","72","51840","1520","294","147") );
			Rows.Add( new ExpTableRow("lv73","73","53290","1540","298","149") );
			Rows.Add( new ExpTableRow("lv74","74","54760","1560","302","151") );
			Rows.Add( new ExpTableRow("lv75","75","56250","1580","306","153") );
			Rows.Add( new ExpTableRow("lv76","76","57760","1600","310","155") );
			Rows.Add( new ExpTableRow("lv77","77","59290","1620","314","157") );
			Rows.Add( new ExpTableRow("lv78","78","60840","1640","318","159") );
			Rows.Add( new ExpTableRow("lv79","79","62410","1660","322","161") );
			Rows.Add( new ExpTableRow("lv80","80","64000","1680","326","163") );
			Rows.Add( new ExpTableRow("lv81","81","65610","1700","330","165") );
			Rows.Add( new ExpTableRow("lv82","82","67240","1720","334","167") );
			Rows.Add( new ExpTableRow("lv83","83","68890","1740","338","169") );
			Rows.Add( new ExpTableRow("lv84","84","70560","1760","342","171") );
			Rows.Add( new ExpTableRow("lv85","85","72250","1780","346","173") );
			Rows.Add( new ExpTableRow("lv86","86","73960","1800","350","175") );
			Rows.Add( new ExpTableRow("lv87","87","75690","1820","354","177") );
			Rows.Add( new ExpTableRow("lv88","88","77440","1840","358","179") );
			Rows.Add( new ExpTableRow("lv89","89","79210","1860","362","181") );
			Rows.Add( new ExpTableRow("lv90","90","81000","1880","366","183") );
			Rows.Add( new ExpTableRow("lv91","91","82810","1900","370","185") );
			Rows.Add( new ExpTableRow("lv92","92","84640","1920","374","187") );
			Rows.Add( new ExpTableRow("lv93","93","86490","1940","378","189") );
			Rows.Add( new ExpTableRow("lv94","94","88360","1960","382","191") );
			Rows.Add( new ExpTableRow("lv95","95","90250","1980","386","193") );
			Rows.Add( new ExpTableRow("lv96","96","92160","2000","390","195") );
			Rows.Add( new ExpTableRow("lv97","97","94090","2020","394","197") );
			Rows.Add( new ExpTableRow("lv98","98","96040","2040","398","199") );
			Rows.Add( new ExpTableRow("lv99","99","98010","2060","402","201") );
			// The last row breaks the exp formula, 0 instead of 100000, since the top level has no
			// next level; its stats still follow it, hp 100 + 20 × 99 = 2080.
			Rows.Add( new ExpTableRow("lv100","100","0","2080","406","203") );
		}
		/// <summary>
		/// Read-only, with no setter; since the constructor is private, this is the only way to
		/// reach the table.
		/// </summary>
		public static ExpTable Instance {
			get {
				return NestedExpTable.instance;
			}
		}
		/// <summary>Looks up by row name; an unknown name is logged and gives null.</summary>
		public ExpTableRow GetRow(string in_RowString) {
			// A linear search with string equality, so the match is exact and case-sensitive: lv5
			// gives index 4, while LV5 or a null name gives -1.
			int index = Array.IndexOf(rowNames, in_RowString);
			if (index < 0) {
				// LogError writes to the Unity console and does not throw; the caller then gets
				// null and must check for it.
				UnityEngine.Debug.LogError(in_RowString + " is not a row of ExpTable.");
				return null;
			}
			// Relies on Rows matching rowNames position for position: lv5 at index 4 returns
			// Rows[4], whose exp is 250.
			return Rows[index];
		}
	} // end ExpTable
}
