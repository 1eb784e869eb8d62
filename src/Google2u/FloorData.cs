/*
 * Holds the floor table as a hundred rows that the private constructor builds once and that are
 * reached through Instance. Every value, the comma lists included, goes to FloorDataRow as a
 * string. GetRow finds a name's position in rowNames and returns the row at the same position of
 * Rows, so the two lists must keep the same order and the same length; adding a row to one of them
 * alone would shift every later lookup onto the wrong row.
 */
namespace Google2u {
	using System;
	/// <summary>
	/// Floor settings served as a single shared instance, one row per ten floors: row floorN covers the
	/// floors N-9 to N, and its boss waits on floor N.
	/// </summary>
	public sealed class FloorData : IGoogle2uDB {
		/// <summary>Row names, in the same order as the rows the constructor adds.</summary>
		public string[] rowNames = new string[]{
			"floor10", "floor20", "floor30", "floor40", "floor50", "floor60", "floor70", "floor80", "floor90", "floor100",
			"floor110", "floor120", "floor130", "floor140", "floor150", "floor160", "floor170", "floor180", "floor190", "floor200",
			"floor210", "floor220", "floor230", "floor240", "floor250", "floor260", "floor270", "floor280", "floor290", "floor300",
			"floor310", "floor320", "floor330", "floor340", "floor350", "floor360", "floor370", "floor380", "floor390", "floor400",
			"floor410", "floor420", "floor430", "floor440", "floor450", "floor460", "floor470", "floor480", "floor490", "floor500",
			"floor510", "floor520", "floor530", "floor540", "floor550", "floor560", "floor570", "floor580", "floor590", "floor600",
			"floor610", "floor620", "floor630", "floor640", "floor650", "floor660", "floor670", "floor680", "floor690", "floor700",
			"floor710", "floor720", "floor730", "floor740", "floor750", "floor760", "floor770", "floor780", "floor790", "floor800",
			"floor810", "floor820", "floor830", "floor840", "floor850", "floor860", "floor870", "floor880", "floor890", "floor900",
			"floor910", "floor920", "floor930", "floor940", "floor950", "floor960", "floor970", "floor980", "floor990", "floor1000",
		};
		/// <summary>
		/// Filled only by the constructor, one row per name and in the order of rowNames: Rows[2]
		/// is floor30, the row GetRow gives for that name.
		/// </summary>
		public System.Collections.Generic.List<Google2u.FloorDataRow> Rows = new System.Collections.Generic.List<FloorDataRow>();
		/// <summary>
		/// Holder for the single instance. Its static field is built once, at the latest when
		/// Instance is first read, and the private constructor keeps other code from making a
		/// second FloorData.
		/// </summary>
		private class NestedFloorData {
			internal static readonly FloorData instance = new FloorData();
		}
		/// <summary>
		/// Runs once for the shared instance and adds the rows in ascending floor order, which is
		/// the order GetRow relies on. Each call passes thirteen string values; the fourth is
		/// always the row's floor number, so "floor30" carries "30".
		/// </summary>
		private FloorData() {
			// Row k (0 to 99): enemy k + 1 and one chick in turn; the boss ids in the order of the bossName rows,
			// the last row with both remaining; store and enemy rank k / 10; enemy stats, money and exp rise with k.
			Rows.Add( new FloorDataRow("floor10","0","0","10","1,5001","1","0","0","8","4","1","5","2") );
			// The ninth value follows 2k² + 12k + 8 for row k: k = 1 gives 2 + 12 + 8 = 22, as
			// here, and k = 99 gives 19602 + 1188 + 8 = 20798, as in the last row. The other stat
			// columns rise with k but follow no single shown formula.
			Rows.Add( new FloorDataRow("floor20","1","0","20","2,5002","2","0","0","22","7","3","10","4") );
			Rows.Add( new FloorDataRow("floor30","2","0","30","3,5003","3","0","0","40","11","5","17","6") );
			Rows.Add( new FloorDataRow("floor40","3","0","40","4,5004","4","0","0","62","15","8","24","9") );
			Rows.Add( new FloorDataRow("floor50","4","0","50","5,5005","5","0","0","88","20","11","33","13") );
			Rows.Add( new FloorDataRow("floor60","5","0","60","6,5006","6","0","0","118","25","14","42","17") );
			// The id after the comma in the fifth value cycles through seven ids, 5001 to 5006 and
			// then 10001, so row k takes the (k mod 7)th of them. Row 6 takes 10001, row 7 starts
			// over at 5001, and row 99 (99 mod 7 = 1) takes 5002.
			Rows.Add( new FloorDataRow("floor70","6","0","70","7,10001","7","0","0","152","31","17","53","21") );
			Rows.Add( new FloorDataRow("floor80","7","0","80","8,5001","8","0","0","190","37","21","64","25") );
			Rows.Add( new FloorDataRow("floor90","8","0","90","9,5002","9","0","0","232","44","25","77","30") );
			Rows.Add( new FloorDataRow("floor100","9","0","100","10,5003","10","0","0","278","51","29","90","36") );
			// First row of the second block of ten. The second value keeps counting (10) while the
			// third, seventh and eighth step up to 1, and the boss id starts again at 101 instead
			// of 11.
			Rows.Add( new FloorDataRow("floor110","10","1","110","11,5004","101","1","1","328","59","33","105","42") );
			Rows.Add( new FloorDataRow("floor120","11","1","120","12,5005","102","1","1","382","67","38","120","48") );
			Rows.Add( new FloorDataRow("floor130","12","1","130","13,5006","103","1","1","440","76","43","137","54") );
			Rows.Add( new FloorDataRow("floor140","13","1","140","14,10001","104","1","1","502","85","48","154","61") );
			Rows.Add( new FloorDataRow("floor150","14","1","150","15,5001","105","1","1","568","95","53","173","69") );
			Rows.Add( new FloorDataRow("floor160","15","1","160","16,5002","106","1","1","638","105","59","192","77") );
			Rows.Add( new FloorDataRow("floor170","16","1","170","17,5003","107","1","1","712","116","65","213","85") );
			Rows.Add( new FloorDataRow("floor180","17","1","180","18,5004","108","1","1","790","127","71","234","93") );
			Rows.Add( new FloorDataRow("floor190","18","1","190","19,5005","109","1","1","872","139","77","257","102") );
			Rows.Add( new FloorDataRow("floor200","19","1","200","20,5006","110","1","1","958","151","84","280","112") );
			Rows.Add( new FloorDataRow("floor210","20","2","210","21,10001","201","2","2","1048","164","91","305","122") );
			Rows.Add( new FloorDataRow("floor220","21","2","220","22,5001","202","2","2","1142","177","98","330","132") );
			Rows.Add( new FloorDataRow("floor230","22","2","230","23,5002","203","2","2","1240","191","105","357","142") );
			Rows.Add( new FloorDataRow("floor240","23","2","240","24,5003","204","2","2","1342","205","113","384","153") );
			Rows.Add( new FloorDataRow("floor250","24","2","250","25,5004","205","2","2","1448","220","121","413","165") );
			Rows.Add( new FloorDataRow("floor260","25","2","260","26,5005","206","2","2","1558","235","129","442","177") );
			Rows.Add( new FloorDataRow("floor270","26","2","270","27,5006","207","2","2","1672","251","137","473","189") );
			Rows.Add( new FloorDataRow("floor280","27","2","280","28,10001","208","2","2","1790","267","146","504","201") );
			Rows.Add( new FloorDataRow("floor290","28","2","290","29,5001","209","2","2","1912","284","155","537","214") );
			Rows.Add( new FloorDataRow("floor300","29","2","300","30,5002","210","2","2","2038","301","164","570","228") );
			Rows.Add( new FloorDataRow("floor310","30","3","310","31,5003","301","3","3","2168","319","173","605","242") );
			Rows.Add( new FloorDataRow("floor320","31","3","320","32,5004","302","3","3","2302","337","183","640","256") );
			Rows.Add( new FloorDataRow("floor330","32","3","330","33,5005","303","3","3","2440","356","193","677","270") );
			Rows.Add( new FloorDataRow("floor340","33","3","340","34,5006","304","3","3","2582","375","203","714","285") );
			Rows.Add( new FloorDataRow("floor350","34","3","350","35,10001","305","3","3","2728","395","213","753","301") );
			Rows.Add( new FloorDataRow("floor360","35","3","360","36,5001","306","3","3","2878","415","224","792","317") );
			Rows.Add( new FloorDataRow("floor370","36","3","370","37,5002","307","3","3","3032","436","235","833","333") );
			Rows.Add( new FloorDataRow("floor380","37","3","380","38,5003","308","3","3","3190","457","246","874","349") );
			Rows.Add( new FloorDataRow("floor390","38","3","390","39,5004","309","3","3","3352","479","257","917","366") );
			Rows.Add( new FloorDataRow("floor400","39","3","400","40,5005","310","3","3","3518","501","269","960","384") );
			Rows.Add( new FloorDataRow("floor410","40","4","410","41,5006","401","4","4","3688","524","281","1005","402") );
			Rows.Add( new FloorDataRow("floor420","41","4","420","42,10001","402","4","4","3862","547","293","1050","420") );
			Rows.Add( new FloorDataRow("floor430","42","4","430","43,5001","403","4","4","4040","571","305","1097","438") );
			Rows.Add( new FloorDataRow("floor440","43","4","440","44,5002","404","4","4","4222","595","318","1144","457") );
			Rows.Add( new FloorDataRow("floor450","44","4","450","45,5003","405","4","4","4408","620","331","1193","477") );
			Rows.Add( new FloorDataRow("floor460","45","4","460","46,5004","406","4","4","4598","645","344","1242","497") );
			Rows.Add( new FloorDataRow("floor470","46","4","470","47,5005","407","4","4","4792","671","357","1293","517") );
			Rows.Add( new FloorDataRow("floor480","47","4","480","48,5006","408","4","4","4990","697","371","1344","537") );
			Rows.Add( new FloorDataRow("floor490","48","4","490","49,10001","409","4","4","5192","724","385","1397","558") );
			Rows.Add( new FloorDataRow("floor500","49","4","500","50,5001","410","4","4","5398","751","399","1450","580") );
			Rows.Add( new FloorDataRow("floor510","50","5","510","51,5002","501","5","5","5608","779","413","1505","602") );
			Rows.Add( new FloorDataRow("floor520","51","5","520","52,5003","502","5","5","5822","807","428","1560","624") );
			Rows.Add( new FloorDataRow("floor530","52","5","530","53,5004","503","5","5","6040","836","443","1617","646") );
			Rows.Add( new FloorDataRow("floor540","53","5","540","54,5005","504","5","5","6262","865","458","1674","669") );
			Rows.Add( new FloorDataRow("floor550","54","5","550","55,5006","505","5","5","6488","895","473","1733","693") );
			Rows.Add( new FloorDataRow("floor560","55","5","560","56,10001","506","5","5","6718","925","489","1792","717") );
			Rows.Add( new FloorDataRow("floor570","56","5","570","57,5001","507","5","5","6952","956","505","1853","741") );
			Rows.Add( new FloorDataRow("floor580","57","5","580","58,5002","508","5","5","7190","987","521","1914","765") );
			Rows.Add( new FloorDataRow("floor590","58","5","590","59,5003","509","5","5","7432","1019","537","1977","790") );
			Rows.Add( new FloorDataRow("floor600","59","5","600","60,5004","510","5","5","7678","1051","554","2040","816") );
			Rows.Add( new FloorDataRow("floor610","60","6","610","61,5005","601","6","6","7928","1084","571","2105","842") );
			Rows.Add( new FloorDataRow("floor620","61","6","620","62,5006","602","6","6","8182","1117","588","2170","868") );
			Rows.Add( new FloorDataRow("floor630","62","6","630","63,10001","603","6","6","8440","1151","605","2237","894") );
			Rows.Add( new FloorDataRow("floor640","63","6","640","64,5001","604","6","6","8702","1185","623","2304","921") );
			Rows.Add( new FloorDataRow("floor650","64","6","650","65,5002","605","6","6","8968","1220","641","2373","949") );
			Rows.Add( new FloorDataRow("floor660","65","6","660","66,5003","606","6","6","9238","1255","659","2442","977") );
			Rows.Add( new FloorDataRow("floor670","66","6","670","67,5004","607","6","6","9512","1291","677","2513","1005") );
			Rows.Add( new FloorDataRow("floor680","67","6","680","68,5005","608","6","6","9790","1327","696","2584","1033") );
			Rows.Add( new FloorDataRow("floor690","68","6","690","69,5006","609","6","6","10072","1364","715","2657","1062") );
			Rows.Add( new FloorDataRow("floor700","69","6","700","70,10001","610","6","6","10358","1401","734","2730","1092") );
			Rows.Add( new FloorDataRow("floor710","70","7","710","71,5001","701","7","7","10648","1439","753","2805","1122") );
			Rows.Add( new FloorDataRow("floor720","71","7","720","72,5002","702","7","7","10942","1477","773","2880","1152") );
			// From this row the boss ids stop following the block number: they run 711 to 720
			// across rows 72 to 81, then 801 to 810, then 1001 to 1008. A boss id therefore cannot
			// be worked out from the row index and has to be read from the row.
			Rows.Add( new FloorDataRow("floor730","72","7","730","73,5003","711","7","7","11240","1516","793","2957","1182") );
			Rows.Add( new FloorDataRow("floor740","73","7","740","74,5004","712","7","7","11542","1555","813","3034","1213") );
			Rows.Add( new FloorDataRow("floor750","74","7","750","75,5005","713","7","7","11848","1595","833","3113","1245") );
			Rows.Add( new FloorDataRow("floor760","75","7","760","76,5006","714","7","7","12158","1635","854","3192","1277") );
			Rows.Add( new FloorDataRow("floor770","76","7","770","77,10001","715","7","7","12472","1676","875","3273","1309") );
			Rows.Add( new FloorDataRow("floor780","77","7","780","78,5001","716","7","7","12790","1717","896","3354","1341") );
			Rows.Add( new FloorDataRow("floor790","78","7","790","79,5002","717","7","7","13112","1759","917","3437","1374") );
			Rows.Add( new FloorDataRow("floor800","79","7","800","80,5003","718","7","7","13438","1801","939","3520","1408") );
			Rows.Add( new FloorDataRow("floor810","80","8","810","81,5004","719","8","8","13768","1844","961","3605","1442") );
			Rows.Add( new FloorDataRow("floor820","81","8","820","82,5005","720","8","8","14102","1887","983","3690","1476") );
			Rows.Add( new FloorDataRow("floor830","82","8","830","83,5006","801","8","8","14440","1931","1005","3777","1510") );
			Rows.Add( new FloorDataRow("floor840","83","8","840","84,10001","802","8","8","14782","1975","1028","3864","1545") );
			Rows.Add( new FloorDataRow("floor850","84","8","850","85,5001","803","8","8","15128","2020","1051","3953","1581") );
			Rows.Add( new FloorDataRow("floor860","85","8","860","86,5002","804","8","8","15478","2065","1074","4042","1617") );
			Rows.Add( new FloorDataRow("floor870","86","8","870","87,5003","805","8","8","15832","2111","1097","4133","1653") );
			Rows.Add( new FloorDataRow("floor880","87","8","880","88,5004","806","8","8","16190","2157","1121","4224","1689") );
			Rows.Add( new FloorDataRow("floor890","88","8","890","89,5005","807","8","8","16552","2204","1145","4317","1726") );
			Rows.Add( new FloorDataRow("floor900","89","8","900","90,5006","808","8","8","16918","2251","1169","4410","1764") );
			Rows.Add( new FloorDataRow("floor910","90","9","910","91,10001","809","9","9","17288","2299","1193","4505","1802") );
			Rows.Add( new FloorDataRow("floor920","91","9","920","92,5001","810","9","9","17662","2347","1218","4600","1840") );
			// Row 92 is the first with a boss id in the 1000s, although its block value is still
			// 9.
			Rows.Add( new FloorDataRow("floor930","92","9","930","93,5002","1001","9","9","18040","2396","1243","4697","1878") );
			Rows.Add( new FloorDataRow("floor940","93","9","940","94,5003","1002","9","9","18422","2445","1268","4794","1917") );
			Rows.Add( new FloorDataRow("floor950","94","9","950","95,5004","1003","9","9","18808","2495","1293","4893","1957") );
			Rows.Add( new FloorDataRow("floor960","95","9","960","96,5005","1004","9","9","19198","2545","1319","4992","1997") );
			Rows.Add( new FloorDataRow("floor970","96","9","970","97,5006","1005","9","9","19592","2596","1345","5093","2037") );
			Rows.Add( new FloorDataRow("floor980","97","9","980","98,10001","1006","9","9","19990","2647","1371","5194","2077") );
			Rows.Add( new FloorDataRow("floor990","98","9","990","99,5001","1007","9","9","20392","2699","1397","5297","2118") );
			// Last row. Its sixth value lists two boss ids, where every other row lists one. There
			// is no row past floor1000, so GetRow("floor1010") logs an error and returns null.
			Rows.Add( new FloorDataRow("floor1000","99","9","1000","100,5002","1008,10002","9","9","20798","2751","1424","5400","2160") );
		}
		/// <summary>
		/// The one FloorData in the program; repeated reads return the same object.
		/// </summary>
		public static FloorData Instance {
			get {
				return NestedFloorData.instance;
			}
		}
		/// <summary>Looks up by row name; an unknown name is logged and gives null.</summary>
		public FloorDataRow GetRow(string in_RowString) {
			// Linear search over the hundred names with exact, case-sensitive string equality. A
			// floor that is not a multiple of ten, such as "floor25", is not a name here; the row
			// that covers it is named after the next multiple of ten, floor30. A null name matches
			// nothing.
			int index = Array.IndexOf(rowNames, in_RowString);
			if (index < 0) {
				// An unknown name is logged and does not throw, so callers have to handle the null
				// that follows.
				UnityEngine.Debug.LogError(in_RowString + " is not a row of FloorData.");
				return null;
			}
			// Valid because Rows and rowNames hold the same names at the same positions.
			return Rows[index];
		}
	} // end FloorData
}
