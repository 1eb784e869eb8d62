/*
 * Builds a fixed, in-memory table of localized game text when a MultiLang object is constructed.
 * Each row pairs a string key with a category, a numeric id kept as text, and seven translations
 * in this column order: Japanese, English, Korean, Simplified Chinese, Traditional Chinese,
 * Spanish and Portuguese. The constructor runs 824 Add calls in a fixed sequence, and rowNames
 * lists the same 824 keys in exactly that sequence, so after construction rowNames[i] names the
 * row at Rows[i]. In every row the key is the category followed by the id, for example "eqpName" +
 * "1234" = "eqpName1234". Nothing is read from disk or parsed at runtime; the data is compiled
 * into the constructor body.
 */
using System;
using System.Collections.Generic;

namespace Google2u
{
	public sealed partial class MultiLang : IGoogle2uDB
	{
		/// <summary>
		/// Key list kept in step with the constructor's Add calls: 824 entries, in the same order
		/// and with the same spelling. Code that finds a key's position here and then reads Rows at
		/// that position depends on this alignment. For example, "itemName1" is at index 0 and the
		/// first Add builds its row, while "blueBird1" is at index 823 and matches the last Add.
		/// Adding, removing or reordering a row therefore means making the identical change in both
		/// places. The field is public and not readonly, so outside code can also replace the array
		/// or overwrite entries.
		/// </summary>
		public string[] rowNames = new string[] { 
			"itemName1", "itemName2", "itemName3", "itemName4", "itemName5", "itemName6", "itemName7", "itemName8", "itemName9", "itemName10", "itemName101", "itemName102", "itemName103", "itemName104", "itemName105", "itemName106", "itemName107", "itemName108", "itemName109", "itemName110", "itemName201", "itemName202", "itemName203", "itemName204", "itemName205", "itemName206", "itemName207", "itemName208", "itemName209", "itemName210", "itemName301", "itemName302", "itemName303", "itemName304", "itemName305", "itemName306", "itemName307", "itemName308", "itemName309", "itemName310", "itemName401", "itemName402", "itemName403", "itemName404", "itemName405", "itemName406", "itemName407", "itemName408", "itemName409", "itemName410", "itemName501", "itemName502", "itemName503", "itemName504", "itemName505", "itemName506", "itemName507", "itemName508", "itemName509", "itemName510", "itemName601", "itemName602", "itemName603", "itemName604", "itemName605", "itemName606", "itemName607", "itemName608", "itemName609", "itemName610", "itemName701", "itemName702", "itemName711", "itemName712", "itemName713", "itemName714", "itemName715", "itemName716", "itemName717", "itemName718", "itemName719", "itemName720", "itemName801", "itemName802", "itemName803", "itemName804", "itemName805", "itemName806", "itemName807", "itemName808", "itemName809", "itemName810", "itemName1001", "itemName1002", "itemName1003", "itemName1004", "itemName1005", "itemName1006", "itemName1007", "itemName1008", "itemName1009", "itemName1010", "itemName90001", "itemName90102", "itemName90203", "eqpName1001", "eqpName1002", "eqpName1003", "eqpName1004", "eqpName1005", "eqpName1006", "eqpName1007", "eqpName1008", "eqpName1009", "eqpName1010", "eqpName1011", "eqpName1012", "eqpName1013", "eqpName1014", "eqpName1015", "eqpName1016", "eqpName1017", "eqpName1018", "eqpName1019", "eqpName1020", "eqpName1021", "eqpName1022", "eqpName1023", "eqpName1024", "eqpName1025", "eqpName1026", "eqpName1027", "eqpName1028", "eqpName1029", "eqpName1030", "eqpName1031", "eqpName1032", "eqpName1033", "eqpName1034", "eqpName1035", "eqpName1036", "eqpName1037", "eqpName1038", "eqpName1039", "eqpName1040", "eqpName1041", "eqpName1042", "eqpName1043", "eqpName1044", "eqpName1045", "eqpName1046", "eqpName1047", "eqpName1048", "eqpName1049", "eqpName1050", "eqpName1051", "eqpName1052", "eqpName1053", "eqpName1054", "eqpName1055", "eqpName1056", "eqpName1057", "eqpName1058", "eqpName1059", "eqpName1060", "eqpName1061", "eqpName1062", "eqpName1063", "eqpName1064", "eqpName1065", "eqpName1066", "eqpName1067", "eqpName1068", "eqpName1069", "eqpName1070", "eqpName1071", "eqpName1072", "eqpName1073", "eqpName1074", "eqpName1075", "eqpName1076", "eqpName1077", "eqpName1078", "eqpName1079", "eqpName1080", "eqpName1081", "eqpName1082", "eqpName1083", "eqpName1101", "eqpName1102", "eqpName1103", "eqpName1104", "eqpName1105", "eqpName1106", "eqpName1107", "eqpName1108", "eqpName1109", "eqpName1110", "eqpName1111", "eqpName1112", "eqpName1113", "eqpName1114", "eqpName1115", "eqpName1116", "eqpName1117", "eqpName1118", "eqpName1119", "eqpName1120", "eqpName1121", "eqpName1122", "eqpName1123", "eqpName1124", "eqpName1125", "eqpName1126", "eqpName1127", "eqpName1128", "eqpName1129", "eqpName1130", "eqpName1131", "eqpName1132", "eqpName1133", "eqpName1134", "eqpName1135", "eqpName1136", "eqpName1137", "eqpName1138", "eqpName1139", "eqpName1140", "eqpName1141", "eqpName1142", "eqpName1143", "eqpName1144", "eqpName1145", "eqpName1146", "eqpName1147", "eqpName1148", "eqpName1149", "eqpName1150", "eqpName1201", "eqpName1202", "eqpName1203", "eqpName1204", "eqpName1205", "eqpName1206", "eqpName1207", "eqpName1208", "eqpName1209", "eqpName1210", "eqpName1211", "eqpName1212", "eqpName1213", "eqpName1214", "eqpName1215", "eqpName1216", "eqpName1217", "eqpName1218", "eqpName1219", "eqpName1220", "eqpName1221", "eqpName1222", "eqpName1223", "eqpName1224", "eqpName1225", "eqpName1226", "eqpName1227", "eqpName1228", "eqpName1229", "eqpName1230", "eqpName1231", "eqpName1232", "eqpName1233", "enemyName0", "enemyName1", "enemyName2", "enemyName3", "enemyName4", "enemyName5", "enemyName6", "enemyName7", "enemyName8", "enemyName9", "enemyName10", "enemyName11", "enemyName12", "enemyName13", "enemyName14", "enemyName15", "enemyName16", "enemyName17", "enemyName18", "enemyName19", "enemyName20", "enemyName21", "enemyName22", "enemyName23", "enemyName24", "enemyName25", "enemyName26", "enemyName27", "enemyName28", "enemyName29", "enemyName30", "enemyName31", "enemyName32", "enemyName33", "enemyName34", "enemyName35", "enemyName36", "enemyName37", "enemyName38", "enemyName39", "enemyName40", "enemyName41", "enemyName42", "enemyName43", "enemyName44", "enemyName45", "enemyName46", "enemyName47", "enemyName48", "enemyName49", "enemyName50", "enemyName51", "enemyName52", "enemyName53", "enemyName54", "enemyName55", "enemyName56", "enemyName57", "enemyName58", "enemyName59", "enemyName60", "enemyName61", "enemyName62", "enemyName63", "enemyName64", "enemyName65", "enemyName66", "enemyName67", "enemyName68", "enemyName69", "enemyName70", "enemyName71", "enemyName72", "enemyName73", "enemyName74", "enemyName75", "enemyName76", "enemyName77", "enemyName78", "enemyName79", "enemyName80", "enemyName81", "enemyName82", "enemyName83", "enemyName84", "enemyName85", "enemyName86", "enemyName87", "enemyName88", "enemyName89", "enemyName90", "enemyName91", "enemyName92", "enemyName93", "enemyName94", "enemyName95", "enemyName96", "enemyName97", "enemyName98", "enemyName99", "enemyName100", "bossName1", "bossName2", "bossName3", "bossName4", "bossName5", "bossName6", "bossName7", "bossName8", "bossName9", "bossName10", "bossName101", "bossName102", "bossName103", "bossName104", "bossName105", "bossName106", "bossName107", "bossName108", "bossName109", "bossName110", "bossName201", "bossName202", "bossName203", "bossName204", "bossName205", "bossName206", "bossName207", "bossName208", "bossName209", "bossName210", "bossName301", "bossName302", "bossName303", "bossName304", "bossName305", "bossName306", "bossName307", "bossName308", "bossName309", "bossName310", "bossName401", "bossName402", "bossName403", "bossName404", "bossName405", "bossName406", "bossName407", "bossName408", "bossName409", "bossName410", "bossName501", "bossName502", "bossName503", "bossName504", "bossName505", "bossName506", "bossName507", "bossName508", "bossName509", "bossName510", "bossName601", "bossName602", "bossName603", "bossName604", "bossName605", "bossName606", "bossName607", "bossName608", "bossName609", "bossName610", "bossName701", "bossName702", "bossName711", "bossName712", "bossName713", "bossName714", "bossName715", "bossName716", "bossName717", "bossName718", "bossName719", "bossName720", "bossName801", "bossName802", "bossName803", "bossName804", "bossName805", "bossName806", "bossName807", "bossName808", "bossName809", "bossName810", "bossName1001", "bossName1002", "bossName1003", "bossName1004", "bossName1005", "bossName1006", "bossName1007", "bossName1008", "enemyName5001", "enemyName5002", "enemyName5003", "enemyName5004", "enemyName5005", "enemyName5006", "enemyName10001", "enemyName10002", "bossName10002", "enemyName90001", "accDes1201", "accDes1202", "accDes1203", "accDes1204", "accDes1205", "accDes1206", "accDes1207", "accDes1208", "accDes1209", "accDes1210", "accDes1211", "accDes1212", "accDes1213", "accDes1214", "accDes1215", "accDes1216", "accDes1217", "accDes1218", "accDes1219", "accDes1220", "accDes1221", "accDes1222", "accDes1223", "accDes1224", "accDes1225", "accDes1226", "accDes1227", "accDes1228", "accDes1229", "accDes1230", "accDes1231", "accDes1232", "accDes1233", "itemDes1", "itemDes2", "itemDes3", "itemDes4", "itemDes5", "itemDes6", "itemDes7", "itemDes8", "itemDes9", "itemDes10", "itemDes101", "itemDes102", "itemDes103", "itemDes104", "itemDes105", "itemDes106", "itemDes107", "itemDes108", "itemDes109", "itemDes110", "itemDes201", "itemDes202", "itemDes203", "itemDes204", "itemDes205", "itemDes206", "itemDes207", "itemDes208", "itemDes209", "itemDes210", "itemDes301", "itemDes302", "itemDes303", "itemDes304", "itemDes305", "itemDes306", "itemDes307", "itemDes308", "itemDes309", "itemDes310", "itemDes401", "itemDes402", "itemDes403", "itemDes404", "itemDes405", "itemDes406", "itemDes407", "itemDes408", "itemDes409", "itemDes410", "itemDes501", "itemDes502", "itemDes503", "itemDes504", "itemDes505", "itemDes506", "itemDes507", "itemDes508", "itemDes509", "itemDes510", "itemDes601", "itemDes602", "itemDes603", "itemDes604", "itemDes605", "itemDes606", "itemDes607", "itemDes608", "itemDes609", "itemDes610", "itemDes701", "itemDes702", "itemDes711", "itemDes712", "itemDes713", "itemDes714", "itemDes715", "itemDes716", "itemDes717", "itemDes718", "itemDes719", "itemDes720", "itemDes801", "itemDes802", "itemDes803", "itemDes804", "itemDes805", "itemDes806", "itemDes807", "itemDes808", "itemDes809", "itemDes810", "itemDes1001", "itemDes1002", "itemDes1003", "itemDes1004", "itemDes1005", "itemDes1006", "itemDes1007", "itemDes1008", "itemDes1009", "itemDes1010", "itemDes90001", "itemDes90102", "itemDes90203", 
			"propName1", "propName2", "propName3", "propName4", "propName5", "propName6", "propName7", "propName8", "propName9", "propName10", "propName11", "propName12", "propName13", "propName14", "propName15", "propName16", "propName17", "propName18", "propName19", "propName20", "propName21", "propName22", "propName23", "propName24", "propName25", "propName26", "propName27", "propName28", "propName29", "propName30", "propName31", "propName32", "propName33", "effectName1", "effectName2", "effectName3", "effectName4", "effectName5", "effectName6", "effectName7", "effectName8", "effectName9", "effectName10", "effectName101", "effectName102", "effectName103", "effectName104", "effectName105", "effectName106", "effectName107", "effectName108", "effectName109", "effectName110", "effectName201", "effectName202", "effectName203", "effectName204", "effectName205", "effectName206", "effectName207", "effectName208", "effectName209", "effectName210", "effectName301", "effectName302", "effectName303", "effectName304", "effectName305", "effectName306", "effectName307", "effectName308", "effectName309", "effectName310", "effectName401", "effectName402", "effectName403", "effectName404", "effectName405", "effectName406", "effectName407", "effectName408", "effectName409", "effectName410", "effectName501", "effectName502", "effectName503", "effectName504", "effectName505", "effectName506", "effectName507", "effectName508", "effectName509", "effectName510", "effectName601", "effectName602", "effectName603", "effectName604", "effectName605", "effectName606", "effectName607", "effectName608", "effectName609", "effectName610", "effectName701", "effectName702", "effectName711", "effectName712", "effectName713", "effectName714", "effectName715", "effectName716", "effectName717", "effectName718", "effectName719", "effectName720", "effectName801", "effectName802", "effectName803", "effectName804", "effectName805", "effectName806", "effectName807", "effectName808", "effectName809", "effectName810", "effectName1001", "effectName1002", "effectName1003", "effectName1004", "effectName1005", "effectName1006", "effectName1007", "effectName1008", "effectName1009", "effectName1010", "effectName90001", "effectName90102", "effectName90203", "menuBtn1", "menuBtn2", "menuBtn3", "menuBtn4", "menuBtn5", "menuBtn6", "menuBtn7", "menuBtn8", "menuBtn9", "menuBtn10", "eventMsg1", "eventMsg2", "battleLog1", "battleLog2", "battleLog3", "battleLog4", "battleLog5", "battleLog6", "battleLog7", "flexMsg1", "flexMsg2", "flexMsg3", "flexMsg4", "flexMsg5", "flexMsg6", "flexMsg7", "flexMsg8", "flexMsg9", "flexMsg10", "flexMsg11", "flexMsg12", "flexMsg13", "flexMsg14", "flexMsg15", "flexMsg16", "flexMsg17", "flexMsg18", "itemInfo1", "itemInfo2", "itemInfo3", "itemInfo4", "itemInfo5", "itemInfo6", "otherMenu1", "otherMenu2", "otherMenu3", "otherMenu4", "otherMenu5", "otherMenu6", "otherMenu7", "otherMenu8", "otherMenu9", "otherMenu10", "headerUI1", "sellDialog1", "sellDialog2", "elmName1", "elmName2", "elmName3", "elmName4", "elmName5", "elmName6", "eqpName1234", "accDes1234", "propName34", "blueBird1"
			};

		/// <summary>
		/// Starts empty and is filled only by the constructor. Field initializers run before the
		/// constructor body, so the list already exists when the first Add is called. After
		/// construction Count is 824, equal to rowNames.Length. The list is a public, mutable
		/// field, so a later Add, Insert or Remove by other code would break the index match with
		/// rowNames.
		/// </summary>
		public List<MultiLangRow> Rows = new List<MultiLangRow>();


		/// <summary>
		/// Has no access modifier, so it is private and a MultiLang can only be created from inside
		/// the class. Construction is the whole loading step: it appends rows strictly in source
		/// order and never sorts them afterwards. That source order is the order rowNames mirrors,
		/// so moving an Add line is equivalent to changing an index.
		/// </summary>
		MultiLang ()
		{
			// First of 105 itemName rows, at indices 0 to 104. Every row takes its arguments in
			// this order: key, category, id as a string, then the seven texts from Japanese
			// through Portuguese. The key is the category joined to the id, here "itemName" + "1"
			// = "itemName1". The id stays a string, so any numeric comparison or arithmetic on it
			// has to parse it first.
			Rows.Add( new MultiLangRow("itemName1", "itemName", "1", "薬草", "Herb", "약초", "药草", "藥草", "Hierba", "Erva") );
// itemName2 to itemName5 all read "Potion" in English and "Poción" in Spanish, while their
// Japanese and Chinese names differ by strength. The English text alone therefore cannot tell
// these rows apart; only the key or the id can.
Rows.Add( new MultiLangRow("itemName2", "itemName", "2", "回復薬", "Potion", "포션", "回复药水 小", "回复藥水 小", "Poción", "Poção") );
Rows.Add( new MultiLangRow("itemName3", "itemName", "3", "濃回復薬", "Potion", "포션", "回复药水 中", "回复藥水 中", "Poción", "Poção") );
Rows.Add( new MultiLangRow("itemName4", "itemName", "4", "熟回復薬", "Potion", "포션", "回复药水 大", "回复藥水 大", "Poción", "Poção") );
Rows.Add( new MultiLangRow("itemName5", "itemName", "5", "超回復薬", "Potion", "포션", "回复药水 特大", "回复藥水 特大", "Poción", "Poção") );
// itemName6 has its own English name. itemName7 to itemName10 all share "Holy potion" in English,
// "성스러운 포션" in Korean and "Poción Sagrada" in Spanish, and differ only in the Japanese and Chinese
// columns.
Rows.Add( new MultiLangRow("itemName6", "itemName", "6", "秘薬草", "Holy herb", "성스러운 약초", "万能药草", "萬能藥草", "Hierba Sagrada", "Erva Sagrada") );
Rows.Add( new MultiLangRow("itemName7", "itemName", "7", "秘薬", "Holy potion", "성스러운 포션", "万能药水 小", "萬能藥水 小", "Poción Sagrada", "Poção Sagrada") );
Rows.Add( new MultiLangRow("itemName8", "itemName", "8", "極秘薬", "Holy potion", "성스러운 포션", "万能药水 中", "萬能藥水 中", "Poción Sagrada", "Poção Sagrada") );
Rows.Add( new MultiLangRow("itemName9", "itemName", "9", "禁秘薬", "Holy potion", "성스러운 포션", "万能药水 大", "萬能藥水 大", "Poción Sagrada", "Poção Sagrada") );
Rows.Add( new MultiLangRow("itemName10", "itemName", "10", "神秘薬", "Holy potion", "성스러운 포션", "万能药水 特大", "萬能藥水 特大", "Poción Sagrada", "Poção Sagrada") );
// itemName101 to itemName110 hold identical text in all seven columns; only the key and id change.
// The ids jump from 10 to 101, so item ids come in blocks of ten rather than counting up by one.
// Walking ids 11 to 100 would hit keys that have no row.
Rows.Add( new MultiLangRow("itemName101", "itemName", "101", "おにぎり", "Rice ball", "주먹밥", "饭团", "飯糰", "Bola de arroz", "Bola de arroz") );
Rows.Add( new MultiLangRow("itemName102", "itemName", "102", "おにぎり", "Rice ball", "주먹밥", "饭团", "飯糰", "Bola de arroz", "Bola de arroz") );
Rows.Add( new MultiLangRow("itemName103", "itemName", "103", "おにぎり", "Rice ball", "주먹밥", "饭团", "飯糰", "Bola de arroz", "Bola de arroz") );
Rows.Add( new MultiLangRow("itemName104", "itemName", "104", "おにぎり", "Rice ball", "주먹밥", "饭团", "飯糰", "Bola de arroz", "Bola de arroz") );
Rows.Add( new MultiLangRow("itemName105", "itemName", "105", "おにぎり", "Rice ball", "주먹밥", "饭团", "飯糰", "Bola de arroz", "Bola de arroz") );
Rows.Add( new MultiLangRow("itemName106", "itemName", "106", "おにぎり", "Rice ball", "주먹밥", "饭团", "飯糰", "Bola de arroz", "Bola de arroz") );
Rows.Add( new MultiLangRow("itemName107", "itemName", "107", "おにぎり", "Rice ball", "주먹밥", "饭团", "飯糰", "Bola de arroz", "Bola de arroz") );
Rows.Add( new MultiLangRow("itemName108", "itemName", "108", "おにぎり", "Rice ball", "주먹밥", "饭团", "飯糰", "Bola de arroz", "Bola de arroz") );
Rows.Add( new MultiLangRow("itemName109", "itemName", "109", "おにぎり", "Rice ball", "주먹밥", "饭团", "飯糰", "Bola de arroz", "Bola de arroz") );
Rows.Add( new MultiLangRow("itemName110", "itemName", "110", "おにぎり", "Rice ball", "주먹밥", "饭团", "飯糰", "Bola de arroz", "Bola de arroz") );
// Block 201–210: each row has its own Japanese and Chinese name, while the English, Korean,
// Spanish and Portuguese columns repeat "Book of quake" and its translations, the same split as
// the potion rows.
Rows.Add( new MultiLangRow("itemName201", "itemName", "201", "打撃の書", "Book of quake", "지진의 책", "打击之书", "打擊之書", "Libro de sismo", "Terremoto livro") );
Rows.Add( new MultiLangRow("itemName202", "itemName", "202", "衝撃の書", "Book of quake", "지진의 책", "撞击之书", "撞擊之書", "Libro de sismo", "Terremoto livro") );
Rows.Add( new MultiLangRow("itemName203", "itemName", "203", "震動の書", "Book of quake", "지진의 책", "振动之书", "振動之書", "Libro de sismo", "Terremoto livro") );
Rows.Add( new MultiLangRow("itemName204", "itemName", "204", "微震の書", "Book of quake", "지진의 책", "微震之书", "微震之書", "Libro de sismo", "Terremoto livro") );
Rows.Add( new MultiLangRow("itemName205", "itemName", "205", "軽震の書", "Book of quake", "지진의 책", "轻震之书", "輕震之書", "Libro de sismo", "Terremoto livro") );
Rows.Add( new MultiLangRow("itemName206", "itemName", "206", "弱震の書", "Book of quake", "지진의 책", "弱震之书", "弱震之書", "Libro de sismo", "Terremoto livro") );
Rows.Add( new MultiLangRow("itemName207", "itemName", "207", "中震の書", "Book of quake", "지진의 책", "中震之书", "中震之書", "Libro de sismo", "Terremoto livro") );
Rows.Add( new MultiLangRow("itemName208", "itemName", "208", "強震の書", "Book of quake", "지진의 책", "强震之书", "強震之書", "Libro de sismo", "Terremoto livro") );
Rows.Add( new MultiLangRow("itemName209", "itemName", "209", "烈震の書", "Book of quake", "지진의 책", "烈震之书", "烈震之書", "Libro de sismo", "Terremoto livro") );
Rows.Add( new MultiLangRow("itemName210", "itemName", "210", "激震の書", "Book of quake", "지진의 책", "极震之书", "極震之書", "Libro de sismo", "Terremoto livro") );
// Block 301–310 is the first item block where every language column changes from row to row, so
// each of the ten rows has distinct English text.
Rows.Add( new MultiLangRow("itemName301", "itemName", "301", "木矢", "Wood arrow", "나무화살", "木箭", "木箭", "Madera flecha", "Seta de madeira") );
Rows.Add( new MultiLangRow("itemName302", "itemName", "302", "石矢", "Stone arrow", "돌화살", "石箭", "石箭", "Piedra flecha", "Seta de pedra") );
Rows.Add( new MultiLangRow("itemName303", "itemName", "303", "青銅矢", "Bronze arrow", "청동 화살", "青铜箭", "青銅箭", "Bronce flecha", "Seta de bronze") );
Rows.Add( new MultiLangRow("itemName304", "itemName", "304", "鉄矢", "Iron arrow", "철 화살", "鉄箭", "鉄箭", "Hierro flecha", "Seta de ferro") );
Rows.Add( new MultiLangRow("itemName305", "itemName", "305", "チタン矢", "Titanium arrow", "티타늄 화살", "钛箭", "鈦箭", "Titanio flecha", "Seta de titânio") );
Rows.Add( new MultiLangRow("itemName306", "itemName", "306", "鋼矢", "Steel arrow", "철강 화살", "钢箭", "鋼箭", "Acero flecha", "Seta de aço") );
Rows.Add( new MultiLangRow("itemName307", "itemName", "307", "水晶矢", "Crystal arrow", "크리스탈 화살", "水晶箭", "水晶箭", "Crystal flecha", "Seta de cristal") );
Rows.Add( new MultiLangRow("itemName308", "itemName", "308", "超硬矢", "Superalloy arrow", "초합금 화살", "硬质合金箭", "硬質合金箭", "Superaleación flecha", "Seta de superliga") );
Rows.Add( new MultiLangRow("itemName309", "itemName", "309", "蒼玉矢", "Sapphire arrow", "사파이어 화살", "蓝宝石箭", "藍寶石箭", "Sapphire flecha", "Seta de sapphire") );
Rows.Add( new MultiLangRow("itemName310", "itemName", "310", "金剛石矢", "Diamond arrow", "다이아몬드 화살", "金刚石箭", "金剛石箭", "Diamante flecha", "Seta de diamante") );
// Blocks 401–410, 501–510 and 601–610 vary only the Japanese name. The other six columns repeat
// one name per block, so in those languages all ten staffs of a block display the same label.
Rows.Add( new MultiLangRow("itemName401", "itemName", "401", "小火の杖", "Fire rod", "화염의 지팡이", "火杖", "火杖", "Varita de fuego", "Fogo wand") );
Rows.Add( new MultiLangRow("itemName402", "itemName", "402", "中火の杖", "Fire rod", "화염의 지팡이", "火杖", "火杖", "Varita de fuego", "Fogo wand") );
Rows.Add( new MultiLangRow("itemName403", "itemName", "403", "大火の杖", "Fire rod", "화염의 지팡이", "火杖", "火杖", "Varita de fuego", "Fogo wand") );
Rows.Add( new MultiLangRow("itemName404", "itemName", "404", "強火の杖", "Fire rod", "화염의 지팡이", "火杖", "火杖", "Varita de fuego", "Fogo wand") );
Rows.Add( new MultiLangRow("itemName405", "itemName", "405", "猛火の杖", "Fire rod", "화염의 지팡이", "火杖", "火杖", "Varita de fuego", "Fogo wand") );
Rows.Add( new MultiLangRow("itemName406", "itemName", "406", "猛炎の杖", "Fire rod", "화염의 지팡이", "火杖", "火杖", "Varita de fuego", "Fogo wand") );
Rows.Add( new MultiLangRow("itemName407", "itemName", "407", "灼熱の杖", "Fire rod", "화염의 지팡이", "火杖", "火杖", "Varita de fuego", "Fogo wand") );
Rows.Add( new MultiLangRow("itemName408", "itemName", "408", "烈火の杖", "Fire rod", "화염의 지팡이", "火杖", "火杖", "Varita de fuego", "Fogo wand") );
Rows.Add( new MultiLangRow("itemName409", "itemName", "409", "業火の杖", "Fire rod", "화염의 지팡이", "火杖", "火杖", "Varita de fuego", "Fogo wand") );
Rows.Add( new MultiLangRow("itemName410", "itemName", "410", "紅蓮の杖", "Fire rod", "화염의 지팡이", "火杖", "火杖", "Varita de fuego", "Fogo wand") );
// In the ice-staff block the Portuguese text mixes languages ("Ice wand"), as the fire and thunder
// blocks do ("Fogo wand", "Trovão wand"). This is data only and does not affect how rows are
// built.
Rows.Add( new MultiLangRow("itemName501", "itemName", "501", "氷片の杖", "Ice rod", "얼음의 지팡이", "冰杖", "冰杖", "Varita de hielo", "Ice wand") );
Rows.Add( new MultiLangRow("itemName502", "itemName", "502", "氷粒の杖", "Ice rod", "얼음의 지팡이", "冰杖", "冰杖", "Varita de hielo", "Ice wand") );
Rows.Add( new MultiLangRow("itemName503", "itemName", "503", "氷晶の杖", "Ice rod", "얼음의 지팡이", "冰杖", "冰杖", "Varita de hielo", "Ice wand") );
Rows.Add( new MultiLangRow("itemName504", "itemName", "504", "氷刃の杖", "Ice rod", "얼음의 지팡이", "冰杖", "冰杖", "Varita de hielo", "Ice wand") );
Rows.Add( new MultiLangRow("itemName505", "itemName", "505", "氷塊の杖", "Ice rod", "얼음의 지팡이", "冰杖", "冰杖", "Varita de hielo", "Ice wand") );
Rows.Add( new MultiLangRow("itemName506", "itemName", "506", "氷岩の杖", "Ice rod", "얼음의 지팡이", "冰杖", "冰杖", "Varita de hielo", "Ice wand") );
Rows.Add( new MultiLangRow("itemName507", "itemName", "507", "氷柱の杖", "Ice rod", "얼음의 지팡이", "冰杖", "冰杖", "Varita de hielo", "Ice wand") );
Rows.Add( new MultiLangRow("itemName508", "itemName", "508", "氷瀑の杖", "Ice rod", "얼음의 지팡이", "冰杖", "冰杖", "Varita de hielo", "Ice wand") );
Rows.Add( new MultiLangRow("itemName509", "itemName", "509", "氷山の杖", "Ice rod", "얼음의 지팡이", "冰杖", "冰杖", "Varita de hielo", "Ice wand") );
Rows.Add( new MultiLangRow("itemName510", "itemName", "510", "氷島の杖", "Ice rod", "얼음의 지팡이", "冰杖", "冰杖", "Varita de hielo", "Ice wand") );
// Thunder staffs, ids 601–610. Like the other two staff blocks, only the first column
// distinguishes one tier from the next.
Rows.Add( new MultiLangRow("itemName601", "itemName", "601", "静電気の杖", "Thunder rod", "번개의 지팡이", "雷杖", "雷杖", "Varita de trueno", "Trovão wand") );
Rows.Add( new MultiLangRow("itemName602", "itemName", "602", "電光の杖", "Thunder rod", "번개의 지팡이", "雷杖", "雷杖", "Varita de trueno", "Trovão wand") );
Rows.Add( new MultiLangRow("itemName603", "itemName", "603", "弱電の杖", "Thunder rod", "번개의 지팡이", "雷杖", "雷杖", "Varita de trueno", "Trovão wand") );
Rows.Add( new MultiLangRow("itemName604", "itemName", "604", "強電の杖", "Thunder rod", "번개의 지팡이", "雷杖", "雷杖", "Varita de trueno", "Trovão wand") );
Rows.Add( new MultiLangRow("itemName605", "itemName", "605", "放電の杖", "Thunder rod", "번개의 지팡이", "雷杖", "雷杖", "Varita de trueno", "Trovão wand") );
Rows.Add( new MultiLangRow("itemName606", "itemName", "606", "稲光の杖", "Thunder rod", "번개의 지팡이", "雷杖", "雷杖", "Varita de trueno", "Trovão wand") );
Rows.Add( new MultiLangRow("itemName607", "itemName", "607", "稲妻の杖", "Thunder rod", "번개의 지팡이", "雷杖", "雷杖", "Varita de trueno", "Trovão wand") );
Rows.Add( new MultiLangRow("itemName608", "itemName", "608", "天雷の杖", "Thunder rod", "번개의 지팡이", "雷杖", "雷杖", "Varita de trueno", "Trovão wand") );
Rows.Add( new MultiLangRow("itemName609", "itemName", "609", "迅雷の杖", "Thunder rod", "번개의 지팡이", "雷杖", "雷杖", "Varita de trueno", "Trovão wand") );
Rows.Add( new MultiLangRow("itemName610", "itemName", "610", "霹靂の杖", "Thunder rod", "번개의 지팡이", "雷杖", "雷杖", "Varita de trueno", "Trovão wand") );
// After 610 the ids continue at 701 and 702, then skip to 711; ids 703 to 710 have no row. Code
// that steps through ids 701 to 720 one at a time would look up eight keys that are absent.
Rows.Add( new MultiLangRow("itemName701", "itemName", "701", "鍛錬鉄", "Iron Ingot", "아이언 잉곳", "铁锭", "鐵錠", "Lingote de hierro", "Lingote de ferro") );
Rows.Add( new MultiLangRow("itemName702", "itemName", "702", "装飾研磨剤", "Polishing material", "연마 재료", "装饰磨料", "裝飾磨料", "Material de pulido", "Material de polimento") );
// itemName711 to itemName720 differ only in the digit appended to the Japanese name, 1 through 10.
// The other six columns hold the same text in all ten rows.
Rows.Add( new MultiLangRow("itemName711", "itemName", "711", "星の鉱石1", "Star mineral", "스타 광석", "星之矿石", "星之礦石", "Mineral de estrella", "Estrela mineral") );
Rows.Add( new MultiLangRow("itemName712", "itemName", "712", "星の鉱石2", "Star mineral", "스타 광석", "星之矿石", "星之礦石", "Mineral de estrella", "Estrela mineral") );
Rows.Add( new MultiLangRow("itemName713", "itemName", "713", "星の鉱石3", "Star mineral", "스타 광석", "星之矿石", "星之礦石", "Mineral de estrella", "Estrela mineral") );
Rows.Add( new MultiLangRow("itemName714", "itemName", "714", "星の鉱石4", "Star mineral", "스타 광석", "星之矿石", "星之礦石", "Mineral de estrella", "Estrela mineral") );
Rows.Add( new MultiLangRow("itemName715", "itemName", "715", "星の鉱石5", "Star mineral", "스타 광석", "星之矿石", "星之礦石", "Mineral de estrella", "Estrela mineral") );
Rows.Add( new MultiLangRow("itemName716", "itemName", "716", "星の鉱石6", "Star mineral", "스타 광석", "星之矿石", "星之礦石", "Mineral de estrella", "Estrela mineral") );
Rows.Add( new MultiLangRow("itemName717", "itemName", "717", "星の鉱石7", "Star mineral", "스타 광석", "星之矿石", "星之礦石", "Mineral de estrella", "Estrela mineral") );
Rows.Add( new MultiLangRow("itemName718", "itemName", "718", "星の鉱石8", "Star mineral", "스타 광석", "星之矿石", "星之礦石", "Mineral de estrella", "Estrela mineral") );
Rows.Add( new MultiLangRow("itemName719", "itemName", "719", "星の鉱石9", "Star mineral", "스타 광석", "星之矿石", "星之礦石", "Mineral de estrella", "Estrela mineral") );
Rows.Add( new MultiLangRow("itemName720", "itemName", "720", "星の鉱石10", "Star mineral", "스타 광석", "星之矿石", "星之礦石", "Mineral de estrella", "Estrela mineral") );
// Block 801–810 is fully translated row by row. Each row names a different colour in every
// language.
Rows.Add( new MultiLangRow("itemName801", "itemName", "801", "試薬・緑", "Green reagent", "녹색 시약", "试剂 绿", "試劑 綠", "Verde reactivo", "Reagente verde") );
Rows.Add( new MultiLangRow("itemName802", "itemName", "802", "試薬・黄", "Yellow reagent", "노란색 시약", "试剂 黄", "試劑 黃", "Amarillo reactivo", "Reagente amarelo") );
Rows.Add( new MultiLangRow("itemName803", "itemName", "803", "試薬・橙", "Orange reagent", "오렌지 시약", "试剂 橙", "試劑 橙", "Naranja reactivo", "Reagente laranja") );
Rows.Add( new MultiLangRow("itemName804", "itemName", "804", "試薬・桃", "Pink reagent", "핑크 시약", "试剂 桃", "試劑 桃", "Rosa reactivo", "Reagente rosa") );
Rows.Add( new MultiLangRow("itemName805", "itemName", "805", "試薬・赤", "Red reagent", "레드 시약", "试剂 红", "試劑 紅", "Rojo reactivo", "Reagente vermelho") );
Rows.Add( new MultiLangRow("itemName806", "itemName", "806", "試薬・紫", "Purple reagent", "보라색 시약", "试剂 紫", "試劑 紫", "Púrpura reactivo", "Reagente roxo") );
Rows.Add( new MultiLangRow("itemName807", "itemName", "807", "試薬・青", "Blue reagent", "블루 시약", "试剂 蓝", "試劑 藍", "Azul reactivo", "Reagente azul") );
Rows.Add( new MultiLangRow("itemName808", "itemName", "808", "試薬・黒", "Black reagent", "블랙 시약", "试剂 黑", "試劑 黑", "Negro reactivo", "Reagente preto") );
Rows.Add( new MultiLangRow("itemName809", "itemName", "809", "試薬・白", "White reagent", "화이트 시약", "试剂 白", "試劑 白", "Blanco reactivo", "Reagente branco") );
Rows.Add( new MultiLangRow("itemName810", "itemName", "810", "試薬・虹", "Rainbow reagent", "레인보우 시약", "试剂 彩虹", "試劑 彩虹", "Arco iris reactivo", "Reagente arco-íris") );
// Ids jump from 810 to 1001 for the last block of ten. The item count comes to 7 blocks of ten
// (70), plus 701 and 702 (2), plus 711–720, 801–810 and 1001–1010 (30), plus the three high ids
// that follow (3), giving 105.
Rows.Add( new MultiLangRow("itemName1001", "itemName", "1001", "そよ風の杖", "Wind rod", "바람의 지팡이", "风杖", "風杖", "Varita de viento", "Vento wand") );
Rows.Add( new MultiLangRow("itemName1002", "itemName", "1002", "軽風の杖", "Wind rod", "바람의 지팡이", "风杖", "風杖", "Varita de viento", "Vento wand") );
Rows.Add( new MultiLangRow("itemName1003", "itemName", "1003", "軟風の杖", "Wind rod", "바람의 지팡이", "风杖", "風杖", "Varita de viento", "Vento wand") );
Rows.Add( new MultiLangRow("itemName1004", "itemName", "1004", "和風の杖", "Wind rod", "바람의 지팡이", "风杖", "風杖", "Varita de viento", "Vento wand") );
Rows.Add( new MultiLangRow("itemName1005", "itemName", "1005", "疾風の杖", "Wind rod", "바람의 지팡이", "风杖", "風杖", "Varita de viento", "Vento wand") );
Rows.Add( new MultiLangRow("itemName1006", "itemName", "1006", "勇風の杖", "Wind rod", "바람의 지팡이", "风杖", "風杖", "Varita de viento", "Vento wand") );
Rows.Add( new MultiLangRow("itemName1007", "itemName", "1007", "強風の杖", "Wind rod", "바람의 지팡이", "风杖", "風杖", "Varita de viento", "Vento wand") );
Rows.Add( new MultiLangRow("itemName1008", "itemName", "1008", "暴風の杖", "Wind rod", "바람의 지팡이", "风杖", "風杖", "Varita de viento", "Vento wand") );
Rows.Add( new MultiLangRow("itemName1009", "itemName", "1009", "烈風の杖", "Wind rod", "바람의 지팡이", "风杖", "風杖", "Varita de viento", "Vento wand") );
Rows.Add( new MultiLangRow("itemName1010", "itemName", "1010", "颶風の杖", "Wind rod", "바람의 지팡이", "风杖", "風杖", "Varita de viento", "Vento wand") );
// Three item ids fall outside the ten-per-block layout: 90001, 90102 and 90203. They close the
// itemName block at index 104, and the same three ids also close the itemDes and effectName blocks
// further down.
Rows.Add( new MultiLangRow("itemName90001", "itemName", "90001", "青い鳥", "Blue bird", "푸른 새", "青鸟", "青鳥", "Pájaro azul", "Pássaro azul") );
Rows.Add( new MultiLangRow("itemName90102", "itemName", "90102", "不思議な本", "Mysterious book", "신비한 책", "神秘的书", "神秘的書", "Misterioso libro", "Misterioso livro") );
Rows.Add( new MultiLangRow("itemName90203", "itemName", "90203", "金のたまご", "Golden egg", "황금 계란", "金蛋", "金蛋", "Huevo de oro", "Ovo de ouro") );
// eqpName rows start at index 105, straight after the item names, and run to index 270. That is 83
// rows for 1001–1083, 50 for 1101–1150 and 33 for 1201–1233, or 166 in all. A fourth eqpName row,
// eqpName1234, is appended near the very end rather than here.
Rows.Add( new MultiLangRow("eqpName1001", "eqpName", "1001", "ダガー", "Dagger", "작은 검", "匕首", "匕首", "Daga", "Punhal") );
Rows.Add( new MultiLangRow("eqpName1002", "eqpName", "1002", "ロングソード", "Long sword", "긴 칼", "长剑", "長劍", "Espada larga", "Longsword") );
// Different ids can share text. The Simplified and Traditional Chinese here are the same strings
// as those of eqpName1010, so a Chinese label does not identify a single row.
Rows.Add( new MultiLangRow("eqpName1003", "eqpName", "1003", "フランベルジュ", "Flamberge", "플 랑베르 쥬", "炎型大剑", "炎型大劍", "Flamberge", "Flamberge") );
Rows.Add( new MultiLangRow("eqpName1004", "eqpName", "1004", "ブロードソード", "Broad sword", "넓은 칼", "阔剑", "闊劍", "Espada ancha", "Espada grande") );
Rows.Add( new MultiLangRow("eqpName1005", "eqpName", "1005", "カタール", "Katar", "카타르", "印度短剑", "印度短劍", "Katar", "Katar") );
Rows.Add( new MultiLangRow("eqpName1006", "eqpName", "1006", "アントラーソード", "Antler sword", "뿔의 칼", "鹿角剑", "鹿角劍", "Espada cornamenta", "Chifre espada") );
Rows.Add( new MultiLangRow("eqpName1007", "eqpName", "1007", "カトラス", "Cutlass", "단검", "短剑", "短劍", "Chafarote", "Cutelo") );
Rows.Add( new MultiLangRow("eqpName1008", "eqpName", "1008", "ショテル", "Shotel", "쇼텔", "弯钩刀", "彎鉤刀", "Shotel", "Shotel") );
Rows.Add( new MultiLangRow("eqpName1009", "eqpName", "1009", "パタ", "Pata", "파타", "护手长剑", "護手長劍", "Guantelete espada", "Manopla espada") );
Rows.Add( new MultiLangRow("eqpName1010", "eqpName", "1010", "フレイムタン", "Flame sword", "화염의 검", "炎型大剑", "炎型大劍", "Espada de fuego", "Espada de Fogo") );
Rows.Add( new MultiLangRow("eqpName1011", "eqpName", "1011", "メタルナイフ", "Metal knife", "금속 칼", "金属刀", "金屬刀", "Cuchillo de metal", "faca de metal") );
// The Japanese and both Chinese columns hold the same characters here. Matching on the Japanese
// text would also match the Chinese columns.
Rows.Add( new MultiLangRow("eqpName1012", "eqpName", "1012", "日本刀", "Japanese sword", "일본도", "日本刀", "日本刀", "Espada japonesa", "Espada japonesa") );
Rows.Add( new MultiLangRow("eqpName1013", "eqpName", "1013", "レイピア", "Rapier", "레이피어", "刺剑", "刺劍", "Estoque", "Florete") );
Rows.Add( new MultiLangRow("eqpName1014", "eqpName", "1014", "ダブルブレイド", "Double Blade", "더블 블레이드", "双刀片", "雙刀片", "Cuchilla doble", "lâmina dupla") );
Rows.Add( new MultiLangRow("eqpName1015", "eqpName", "1015", "ナタ", "Machete", "칼", "弯刀", "彎刀", "Machete", "Machete") );
Rows.Add( new MultiLangRow("eqpName1016", "eqpName", "1016", "忍者刀", "Ninja sword", "닌자 검", "忍者剑", "忍者劍", "Espada del ninja", "Espada ninja") );
Rows.Add( new MultiLangRow("eqpName1017", "eqpName", "1017", "七支刀", "Seven-branched sword", "칠지도", "七支刀", "七支刀", "Espada de siete brazos", "Espada de Seta armas") );
Rows.Add( new MultiLangRow("eqpName1018", "eqpName", "1018", "ジャックナイフ", "Jackknife", "잭나이프", "刀切", "刀切", "Navaja", "navalha") );
// The numbering stays continuous through 1083, with no gaps inside this range, unlike the item
// ids.
Rows.Add( new MultiLangRow("eqpName1019", "eqpName", "1019", "大槌", "Hammer", "햄머", "大锤", "大錘", "Martillo", "Martelo") );
Rows.Add( new MultiLangRow("eqpName1020", "eqpName", "1020", "棍棒", "Club", "클럽", "棍棒", "棍棒", "club", "clube") );
Rows.Add( new MultiLangRow("eqpName1021", "eqpName", "1021", "バトルアックス", "Battle ax", "여장부", "战斧", "戰斧", "Batalla hacha", "Machado de batalha") );
Rows.Add( new MultiLangRow("eqpName1022", "eqpName", "1022", "ハンドアックス", "Hand ax", "손 도끼", "手斧", "手斧", "Mano hacha", "Machado de mão") );
Rows.Add( new MultiLangRow("eqpName1023", "eqpName", "1023", "フランキスカ", "Francisca", "프란시스", "弗朗西斯", "弗朗西斯", "Francisca", "Francisca") );
Rows.Add( new MultiLangRow("eqpName1024", "eqpName", "1024", "ハチェット", "Hatchett", "해쳇", "哈契特", "哈契特", "hatchett", "hatchett") );
Rows.Add( new MultiLangRow("eqpName1025", "eqpName", "1025", "グレートアックス", "Great ax", "큰 도끼", "巨斧", "巨斧", "Gran hacha", "Machado grande") );
Rows.Add( new MultiLangRow("eqpName1026", "eqpName", "1026", "ポールアックス", "Pole ax", "폴액스", "长柄斧", "長柄斧", "Hacha de petos", "Longo machado") );
Rows.Add( new MultiLangRow("eqpName1027", "eqpName", "1027", "ホーリーアックス", "Holy ax", "거룩한 도끼", "圣斧", "聖斧", "Santo hacha", "Santo machado") );
Rows.Add( new MultiLangRow("eqpName1028", "eqpName", "1028", "パワーアックス", "Power ax", "파워 도끼", "力量斧", "力量斧", "Energía hacha", "Machado de energia") );
Rows.Add( new MultiLangRow("eqpName1029", "eqpName", "1029", "ハルバード", "Halberd", "미늘창", "矛斧", "矛斧", "Alabarda", "Alabarda") );
Rows.Add( new MultiLangRow("eqpName1030", "eqpName", "1030", "ムーンアックス", "Moon Axe", "달 도끼", "月亮斧", "月亮斧", "luna Axe", "lua Axe") );
Rows.Add( new MultiLangRow("eqpName1031", "eqpName", "1031", "ウォーハンマー", "War hammer", "전쟁 망치", "战锤", "戰鎚", "martillo de guerra", "Warhammer") );
Rows.Add( new MultiLangRow("eqpName1032", "eqpName", "1032", "ウォーピック", "War Pick", "전쟁의 피크", "匹克战", "匹克戰", "recogida guerra", "War Collection") );
// eqpName1033 and eqpName1073 carry the same text in all seven columns. Their keys differ, so both
// remain separate rows, and changing the name of one does not change the other.
Rows.Add( new MultiLangRow("eqpName1033", "eqpName", "1033", "くぎバット", "Nail bat", "네일 박쥐", "美甲蝙蝠", "美甲蝙蝠", "bate de uñas", "cremes de unhas") );
Rows.Add( new MultiLangRow("eqpName1034", "eqpName", "1034", "ジャイアントアックス", "Giant ax", "거대한 도끼", "巨斧", "巨斧", "Gigante hacha", "Axe gigante") );
Rows.Add( new MultiLangRow("eqpName1035", "eqpName", "1035", "スピア", "Spear", "창", "矛", "矛", "Lanza", "lança") );
Rows.Add( new MultiLangRow("eqpName1036", "eqpName", "1036", "グレイヴ", "Glaive", "검", "劍刃戟", "劍刃戟", "Guja", "Guja") );
Rows.Add( new MultiLangRow("eqpName1037", "eqpName", "1037", "トライデント", "Trident", "삼지창", "三叉戟", "三叉戟", "Tridente", "Tridente") );
Rows.Add( new MultiLangRow("eqpName1038", "eqpName", "1038", "パイク", "Pike", "창", "長矛", "長矛", "Pike", "Pike") );
Rows.Add( new MultiLangRow("eqpName1039", "eqpName", "1039", "バルディッシュ", "Bardiche", "바디시", "半月斧", "半月斧", "Bardiche", "Bardiche") );
Rows.Add( new MultiLangRow("eqpName1040", "eqpName", "1040", "クロススピア", "Cross spear", "크로스 창", "十字矛", "十字矛", "Lanza Sagrada", "Lança Sagrada") );
// The Japanese column names objects in plain words here, while several other columns use free
// translations. No column is derived from another, so each has to be edited on its own.
Rows.Add( new MultiLangRow("eqpName1041", "eqpName", "1041", "木の枝", "Tree branch", "나무 가지", "树枝", "樹枝", "Rama de árbol", "Galho de árvore") );
Rows.Add( new MultiLangRow("eqpName1042", "eqpName", "1042", "ワンド", "Wand", "지팡이", "棍", "棍", "Varita mágica", "Varinha mágica") );
Rows.Add( new MultiLangRow("eqpName1043", "eqpName", "1043", "スタッフ", "staff", "직원", "员工", "員工", "personal", "pessoal") );
Rows.Add( new MultiLangRow("eqpName1044", "eqpName", "1044", "スタースタッフ", "Star wand", "스타 지팡이", "明星员工", "明星員工", "vara de la estrella", "varinha da estrela") );
Rows.Add( new MultiLangRow("eqpName1045", "eqpName", "1045", "ウッドスタッフ", "Wood wand", "나무 지팡이", "伍德员工", "伍德員工", "varita de madera", "varinha de madeira") );
Rows.Add( new MultiLangRow("eqpName1046", "eqpName", "1046", "ユニコーンヘッド", "Unicorn head", "유니콘 머리", "麒麟头", "麒麟頭", "la cabeza del unicornio", "cabeça do unicórnio") );
Rows.Add( new MultiLangRow("eqpName1047", "eqpName", "1047", "スカルワンド", "Skull wand", "해골 지팡이", "头骨杖", "頭骨杖", "Varita cráneo", "Varinha do crânio") );
Rows.Add( new MultiLangRow("eqpName1048", "eqpName", "1048", "アイアンスタッフ", "Iron wand", "철의 지팡이", "铁杖", "鐵杖", "Varita de hierro", "Varinha de ferro") );
Rows.Add( new MultiLangRow("eqpName1049", "eqpName", "1049", "クロックスタッフ", "Clock wand", "시계 지팡이", "时钟的工作人员", "時鐘的工作人員", "varita reloj", "relógio varinha") );
Rows.Add( new MultiLangRow("eqpName1050", "eqpName", "1050", "メイジスタッフ", "Mage wand", "마법사의 지팡이", "法师员工", "法師員工", "varita de mago", "varinha") );
Rows.Add( new MultiLangRow("eqpName1051", "eqpName", "1051", "ゴールドワンド", "Gold wand", "골드 지팡이", "金棒", "金棒", "varita de oro", "varinha de ouro") );
Rows.Add( new MultiLangRow("eqpName1052", "eqpName", "1052", "クリスタルワンド", "Crystal wand", "크리스탈 지팡이", "水晶法杖", "水晶法杖", "varita de cristal", "varinha de cristal") );
Rows.Add( new MultiLangRow("eqpName1053", "eqpName", "1053", "羊飼いの杖", "Shepherd wand", "양치기의 지팡이", "牧羊人的工作人员", "牧羊人的工作人員", "varita Pastor", "varinha pastor") );
// In this row the Simplified and Traditional Chinese columns hold Latin letters rather than
// Chinese characters. Whatever renders those columns receives plain ASCII for this row.
Rows.Add( new MultiLangRow("eqpName1054", "eqpName", "1054", "ピコピコハンマー", "Toy hammer", "장난감 망치", "Pikopikohanma", "Pikopikohanma", "martillo de juguete", "martelo de brinquedo") );
Rows.Add( new MultiLangRow("eqpName1055", "eqpName", "1055", "フライパン", "Pan", "후라이팬", "煎锅", "煎鍋", "Pan", "pão") );
Rows.Add( new MultiLangRow("eqpName1056", "eqpName", "1056", "マグロ", "Tuna", "참치", "金枪鱼", "金槍魚", "Atun", "Atum") );
Rows.Add( new MultiLangRow("eqpName1057", "eqpName", "1057", "スリッパ", "Slipper", "슬리퍼", "拖鞋", "拖鞋", "Zapatilla", "Chinelo") );
Rows.Add( new MultiLangRow("eqpName1058", "eqpName", "1058", "チェーンソー", "Chain saw", "체인 톱", "链锯", "鏈鋸", "Sierra de cadena", "Motoserra") );
Rows.Add( new MultiLangRow("eqpName1059", "eqpName", "1059", "手裏剣", "Ninja star", "수리검", "镖", "鏢", "Estrella ninja", "Estrela ninja") );
Rows.Add( new MultiLangRow("eqpName1060", "eqpName", "1060", "おたま", "Ladle", "국자", "瓢", "瓢", "Cucharón", "mergulhador") );
Rows.Add( new MultiLangRow("eqpName1061", "eqpName", "1061", "バット", "Bat", "박쥐", "蝙蝠", "蝙蝠", "Murciélago", "bastão") );
Rows.Add( new MultiLangRow("eqpName1062", "eqpName", "1062", "鉄の扇", "Iron fan", "철 팬", "铁范", "鐵範", "abanico de hierro", "fã de ferro") );
Rows.Add( new MultiLangRow("eqpName1063", "eqpName", "1063", "十手", "Truncheon", "경찰봉", "警棍", "警棍", "Cachiporra", "Cassetete") );
Rows.Add( new MultiLangRow("eqpName1064", "eqpName", "1064", "くない", "Ninja knife", "닌자 칼", "苦无", "苦無", "Cuchillo ninja", "Faca ninja") );
Rows.Add( new MultiLangRow("eqpName1065", "eqpName", "1065", "鍵", "Key", "열쇠", "关键", "關鍵", "Llave", "Chave") );
Rows.Add( new MultiLangRow("eqpName1066", "eqpName", "1066", "筆", "Brush", "붓", "毛笔", "毛筆", "Cepillo", "escova") );
Rows.Add( new MultiLangRow("eqpName1067", "eqpName", "1067", "鉛筆", "Pencil", "연필", "铅笔", "鉛筆", "Lápiz", "lápis") );
Rows.Add( new MultiLangRow("eqpName1068", "eqpName", "1068", "羽", "Feather", "깃털", "羽毛", "羽毛", "Pluma", "Pena") );
Rows.Add( new MultiLangRow("eqpName1069", "eqpName", "1069", "骨", "Bone", "뼈", "骨", "骨", "Hueso", "Osso") );
Rows.Add( new MultiLangRow("eqpName1070", "eqpName", "1070", "ラケット", "Racket", "라켓", "球拍", "球拍", "Raqueta", "Raquete") );
Rows.Add( new MultiLangRow("eqpName1071", "eqpName", "1071", "唐辛子", "Red pepper", "고추", "辣椒", "辣椒", "Pimiento rojo", "Pimento vermelho") );
Rows.Add( new MultiLangRow("eqpName1072", "eqpName", "1072", "おもちゃの杖", "Cane toy", "지팡이 장난감", "甘蔗玩具", "甘蔗玩具", "caña de juguete", "cana-de-brinquedo") );
// Same seven texts as eqpName1033; see that row. The two rows sit 40 ids apart and both survive
// because their keys are unique.
Rows.Add( new MultiLangRow("eqpName1073", "eqpName", "1073", "くぎバット", "Nail bat", "네일 박쥐", "美甲蝙蝠", "美甲蝙蝠", "bate de uñas", "cremes de unhas") );
Rows.Add( new MultiLangRow("eqpName1074", "eqpName", "1074", "ハープ", "Harp", "하프", "竖琴", "豎琴", "Arpa", "Harpa") );
Rows.Add( new MultiLangRow("eqpName1075", "eqpName", "1075", "マンドリン", "Mandolin", "만돌린", "曼多林", "曼多林", "Mandolina", "mandolina") );
Rows.Add( new MultiLangRow("eqpName1076", "eqpName", "1076", "ラッパ", "Trumpet", "트럼펫", "喇叭", "喇叭", "Trompeta", "trombeta") );
Rows.Add( new MultiLangRow("eqpName1077", "eqpName", "1077", "笛", "Whistle", "휘파람", "哨子", "哨子", "Silbar", "apito") );
Rows.Add( new MultiLangRow("eqpName1078", "eqpName", "1078", "冷凍マグロ", "Frozen tuna", "냉동 참치", "冷冻金枪鱼", "冷凍金槍魚", "Atún congelado", "Atum congelado") );
Rows.Add( new MultiLangRow("eqpName1079", "eqpName", "1079", "辞書", "Dictionary", "사전", "字典", "字典", "Diccionario", "Dicionário") );
Rows.Add( new MultiLangRow("eqpName1080", "eqpName", "1080", "飴の杖", "Candy Cane", "사탕 지팡이", "糖果棒", "糖果棒", "bastón de caramelo", "bastão de doces") );
Rows.Add( new MultiLangRow("eqpName1081", "eqpName", "1081", "団子", "Dumpling", "심", "饺", "餃", "Bola de masa hervida", "torta") );
Rows.Add( new MultiLangRow("eqpName1082", "eqpName", "1082", "ビン", "Bottle", "병", "箱子", "箱子", "Botella", "garrafa") );
Rows.Add( new MultiLangRow("eqpName1083", "eqpName", "1083", "ほうき", "Broom", "빗자루", "扫帚", "掃帚", "Escoba", "Vassoura") );
// The shield block 1101–1150 begins at index 188. The first ten rows have individual names in
// every column.
Rows.Add( new MultiLangRow("eqpName1101", "eqpName", "1101", "盾", "Shield", "방패", "盾", "盾", "Escudo", "Escudo") );
Rows.Add( new MultiLangRow("eqpName1102", "eqpName", "1102", "耐火の盾", "Fire shield", "불 방패", "炎之盾", "炎之盾", "Escudo de fuego", "Escudo de fogo") );
Rows.Add( new MultiLangRow("eqpName1103", "eqpName", "1103", "防風の盾", "Wind shield", "바람 방패", "风之盾", "風之盾", "Escudo de viento", "Escudo de vento") );
Rows.Add( new MultiLangRow("eqpName1104", "eqpName", "1104", "避雷の盾", "Thunder shield", "천둥 방패", "雷之盾", "雷之盾", "Escudo de trueno", "Escudo do Trovão") );
Rows.Add( new MultiLangRow("eqpName1105", "eqpName", "1105", "砕氷の盾", "Ice shield", "얼음 방패", "冰之盾", "冰之盾", "Escudo de hielo", "Escudo de gelo") );
Rows.Add( new MultiLangRow("eqpName1106", "eqpName", "1106", "火風盾", "Fire wind shield", "바람과 불 방패", "火风盾", "火風盾", "Escudo de viento fuego", "Escudo de vento fogo") );
Rows.Add( new MultiLangRow("eqpName1107", "eqpName", "1107", "雷氷盾", "Thunder ice shield", "천둥과 얼음 방패", "雷冰盾", "雷冰盾", "Escudo de hielo trueno", "Escudo de gelo trovão") );
Rows.Add( new MultiLangRow("eqpName1108", "eqpName", "1108", "魔法の盾", "Magic shield", "마법의 방패", "魔法盾", "魔法盾", "Escudo mágico", "Escudo mágico") );
Rows.Add( new MultiLangRow("eqpName1109", "eqpName", "1109", "遮光の盾", "Light shield", "차광의 방패", "光之盾", "光之盾", "Escudo luz", "Escudo luz") );
Rows.Add( new MultiLangRow("eqpName1110", "eqpName", "1110", "常闇の盾", "Dark shield", "어둠의 방패", "黑暗盾", "黑暗盾", "Escudo oscuro", "Escudo escuro") );
// From 1111 through 1150, forty rows, each name is a base word plus the last two digits of the id,
// for example eqpName1111 → "盾11" and "Shield 11". The Korean, Spanish and Portuguese columns are
// not formatted the same way in every row: sometimes the number is wrapped in parentheses or
// placed first. Because of that, no column can be rebuilt from the id by a single format pattern.
Rows.Add( new MultiLangRow("eqpName1111", "eqpName", "1111", "盾11", "Shield 11", "11 방패", "11盾", "11盾", "Blindaje 11", "protegê-11") );
Rows.Add( new MultiLangRow("eqpName1112", "eqpName", "1112", "盾12", "Shield 12", "(12) 방패", "12盾", "12盾", "12 de pantalla", "12 ecrã") );
Rows.Add( new MultiLangRow("eqpName1113", "eqpName", "1113", "盾13", "Shield 13", "13 방패", "13盾", "13盾", "Blindaje 13", "protegê-13") );
Rows.Add( new MultiLangRow("eqpName1114", "eqpName", "1114", "盾14", "Shield 14", "(14) 방패", "14盾", "14盾", "protección 14", "proteção 14") );
// Here the Chinese columns read "屏蔽15" rather than the "15盾" form of the neighbouring rows.
// eqpName1144 has the same variation.
Rows.Add( new MultiLangRow("eqpName1115", "eqpName", "1115", "盾15", "Shield 15", "15 방패", "屏蔽15", "屏蔽15", "protección 15", "15 proteção") );
Rows.Add( new MultiLangRow("eqpName1116", "eqpName", "1116", "盾16", "Shield 16", "(16) 방패", "16盾", "16盾", "Blindaje 16", "protegê-16") );
Rows.Add( new MultiLangRow("eqpName1117", "eqpName", "1117", "盾17", "Shield 17", "17 방패", "17盾", "17盾", "Blindaje 17", "protegê-17") );
Rows.Add( new MultiLangRow("eqpName1118", "eqpName", "1118", "盾18", "Shield 18", "18 방패", "18盾", "18盾", "Blindaje 18", "protegê-18") );
Rows.Add( new MultiLangRow("eqpName1119", "eqpName", "1119", "盾19", "Shield 19", "19 방패", "19盾", "19盾", "Blindaje 19", "protegê-19") );
Rows.Add( new MultiLangRow("eqpName1120", "eqpName", "1120", "盾20", "Shield 20", "(20) 방패", "20盾", "20盾", "Blindaje 20", "protegê-20") );
Rows.Add( new MultiLangRow("eqpName1121", "eqpName", "1121", "盾21", "Shield 21", "(21) 방패", "21盾", "21盾", "Blindaje 21", "protegê-21") );
Rows.Add( new MultiLangRow("eqpName1122", "eqpName", "1122", "盾22", "Shield 22", "(22) 방패", "22盾", "22盾", "protección 22", "proteção 22") );
Rows.Add( new MultiLangRow("eqpName1123", "eqpName", "1123", "盾23", "Shield 23", "23 방패", "23盾", "23盾", "Blindaje 23", "protegê-23") );
Rows.Add( new MultiLangRow("eqpName1124", "eqpName", "1124", "盾24", "Shield 24", "(24) 방패", "24盾", "24盾", "Blindaje 24", "blindagem 24") );
Rows.Add( new MultiLangRow("eqpName1125", "eqpName", "1125", "盾25", "Shield 25", "25 방패", "25盾", "25盾", "Blindaje 25", "protegê-25") );
Rows.Add( new MultiLangRow("eqpName1126", "eqpName", "1126", "盾26", "Shield 26", "(26) 방패", "26盾", "26盾", "Blindaje 26", "blindagem 26") );
Rows.Add( new MultiLangRow("eqpName1127", "eqpName", "1127", "盾27", "Shield 27", "27 방패", "27盾", "27盾", "Blindaje 27", "protegê-27") );
Rows.Add( new MultiLangRow("eqpName1128", "eqpName", "1128", "盾28", "Shield 28", "28 방패", "28盾", "28盾", "Blindaje 28", "blindagem 28") );
Rows.Add( new MultiLangRow("eqpName1129", "eqpName", "1129", "盾29", "Shield 29", "29 방패", "29盾", "29盾", "Blindaje 29", "protegê-29") );
Rows.Add( new MultiLangRow("eqpName1130", "eqpName", "1130", "盾30", "Shield 30", "(30) 방패", "30盾", "30盾", "protección 30", "30 proteção") );
Rows.Add( new MultiLangRow("eqpName1131", "eqpName", "1131", "盾31", "Shield 31", "(31) 방패", "31盾", "31盾", "Blindaje 31", "protegê-31") );
Rows.Add( new MultiLangRow("eqpName1132", "eqpName", "1132", "盾32", "Shield 32", "(32) 방패", "32盾", "32盾", "pantalla 32", "tela de 32") );
Rows.Add( new MultiLangRow("eqpName1133", "eqpName", "1133", "盾33", "Shield 33", "(33) 방패", "33盾", "33盾", "Blindaje 33", "protegê-33") );
Rows.Add( new MultiLangRow("eqpName1134", "eqpName", "1134", "盾34", "Shield 34", "(34) 방패", "34盾", "34盾", "Blindaje 34", "blindagem 34") );
Rows.Add( new MultiLangRow("eqpName1135", "eqpName", "1135", "盾35", "Shield 35", "35 방패", "35盾", "35盾", "de protección 35", "proteção 35") );
Rows.Add( new MultiLangRow("eqpName1136", "eqpName", "1136", "盾36", "Shield 36", "(36) 방패", "36盾", "36盾", "Blindaje 36", "protegê-36") );
Rows.Add( new MultiLangRow("eqpName1137", "eqpName", "1137", "盾37", "Shield 37", "37 방패", "37盾", "37盾", "Blindaje 37", "protegê-37") );
Rows.Add( new MultiLangRow("eqpName1138", "eqpName", "1138", "盾38", "Shield 38", "38 방패", "38盾", "38盾", "Blindaje 38", "protegê-38") );
Rows.Add( new MultiLangRow("eqpName1139", "eqpName", "1139", "盾39", "Shield 39", "39 방패", "39盾", "39盾", "Blindaje 39", "protegê-39") );
Rows.Add( new MultiLangRow("eqpName1140", "eqpName", "1140", "盾40", "Shield 40", "(40) 방패", "40盾", "40盾", "Blindaje 40", "protegê-40") );
Rows.Add( new MultiLangRow("eqpName1141", "eqpName", "1141", "盾41", "Shield 41", "(41) 방패", "41盾", "41盾", "Blindaje 41", "protegê-41") );
Rows.Add( new MultiLangRow("eqpName1142", "eqpName", "1142", "盾42", "Shield 42", "(42) 방패", "42盾", "42盾", "Blindaje 42", "protegê-42") );
Rows.Add( new MultiLangRow("eqpName1143", "eqpName", "1143", "盾43", "Shield 43", "43 방패", "43盾", "43盾", "protección 43", "43 proteção") );
Rows.Add( new MultiLangRow("eqpName1144", "eqpName", "1144", "盾44", "Shield 44", "(44) 방패", "屏蔽44", "屏蔽44", "Blindaje 44", "protegê-44") );
Rows.Add( new MultiLangRow("eqpName1145", "eqpName", "1145", "盾45", "Shield 45", "45 방패", "45盾", "45盾", "Blindaje 45", "protegê-45") );
Rows.Add( new MultiLangRow("eqpName1146", "eqpName", "1146", "盾46", "Shield 46", "(46) 방패", "46盾", "46盾", "Blindaje 46", "protegê-46") );
Rows.Add( new MultiLangRow("eqpName1147", "eqpName", "1147", "盾47", "Shield 47", "47 방패", "47盾", "47盾", "Blindaje 47", "protegê-47") );
Rows.Add( new MultiLangRow("eqpName1148", "eqpName", "1148", "盾48", "Shield 48", "48 방패", "48盾", "48盾", "Blindaje 48", "protegê-48") );
Rows.Add( new MultiLangRow("eqpName1149", "eqpName", "1149", "盾49", "Shield 49", "49 방패", "49盾", "49盾", "Blindaje 49", "protegê-49") );
Rows.Add( new MultiLangRow("eqpName1150", "eqpName", "1150", "盾50", "Shield 50", "(50) 방패", "50盾", "50盾", "protección 50", "50 proteção") );
// Block 1201–1233 matches accDes1201–accDes1233 further down. Swapping the category prefix,
// "eqpName1201" → "accDes1201", gives a key that also exists in the table. The eqpName rows hold
// the names and the accDes rows hold the texts with the same ids.
Rows.Add( new MultiLangRow("eqpName1201", "eqpName", "1201", "力の指輪", "Ring of power", "힘의 반지", "力量之戒", "力量之戒", "Anillo de poder", "Anel do poder") );
Rows.Add( new MultiLangRow("eqpName1202", "eqpName", "1202", "非力の指輪", "Ring of powerless", "힘의 반지", "无力环", "無力環", "Anillo de poder", "Anel do Poder") );
Rows.Add( new MultiLangRow("eqpName1203", "eqpName", "1203", "金剛力の指輪", "Ring of high power", "강력한 반지", "强力量的戒", "強力量的戒", "Anillo de alta potencia", "Anel de alta potência") );
Rows.Add( new MultiLangRow("eqpName1204", "eqpName", "1204", "守りの指輪", "Ring of defense", "수호의 반지", "防御之戒", "防御之戒", "Anillo de defensa", "Anel de defesa") );
Rows.Add( new MultiLangRow("eqpName1205", "eqpName", "1205", "華奢の指輪", "Ring of delicate", "섬세한 반지", "精致的戒指", "精緻的戒指", "Anillo de delicada", "anel delicado") );
Rows.Add( new MultiLangRow("eqpName1206", "eqpName", "1206", "金剛石の指輪", "Ring of high defense", "높은 방어의 반지", "强防御的戒", "強防禦的戒", "Anillo de alta defensa", "Anel de alta defesa") );
// Rows 1201–1212 come in pairs or triples that raise and lower the same stat, for example 1201,
// 1202 and 1203. The text pattern repeats in the accDes rows with the same ids.
Rows.Add( new MultiLangRow("eqpName1207", "eqpName", "1207", "リーチ眼鏡", "Range glasses", "범위의 안경", "到达眼镜", "到達眼鏡", "Rango de los vidrios", "Alcance óculos") );
Rows.Add( new MultiLangRow("eqpName1208", "eqpName", "1208", "老眼鏡", "Reading glasses", "노안 안경", "老花镜", "老花鏡", "Gafas de lectura", "óculos de leitura") );
Rows.Add( new MultiLangRow("eqpName1209", "eqpName", "1209", "パンチの猫耳", "Boxing cat ears", "권투 고양이 귀", "拳击猫耳", "拳擊貓耳", "Orejas de boxeo gato", "Orelhas de boxe gato") );
Rows.Add( new MultiLangRow("eqpName1210", "eqpName", "1210", "のろま猫耳", "Dork cat ears", "바보 고양이 귀", "白痴猫耳", "白痴貓耳", "orejas de gato Dork", "orelhas de gato Dork") );
Rows.Add( new MultiLangRow("eqpName1211", "eqpName", "1211", "ふるふるうさ耳", "Scared rabbit ears", "무서워하는 토끼의 귀", "怯兔耳发带", "怯兔耳髮帶", "Orejas de conejo", "Orelhas de coelho") );
Rows.Add( new MultiLangRow("eqpName1212", "eqpName", "1212", "薄バンダナ", "Thin bandana", "얇은 두건", "薄头巾", "薄頭巾", "Bandana delgada", "Bandana fina") );
// eqpName1213 to eqpName1215 have three different Japanese names, but in English, Korean, Spanish
// and Portuguese they differ only by a trailing 1, 2 or 3.
Rows.Add( new MultiLangRow("eqpName1213", "eqpName", "1213", "手癖のかんざし", "Thief Hairpin 1", "도둑 비녀 1", "扒手发夹", "扒手髮夾", "Ladrón hebilla 1", "Ladrão fivela 1") );
Rows.Add( new MultiLangRow("eqpName1214", "eqpName", "1214", "生業のかんざし", "Thief Hairpin 2", "도둑 비녀 2", "生存发夹", "生存髮夾", "Ladrón hebilla 2", "Ladrão fivela 2") );
Rows.Add( new MultiLangRow("eqpName1215", "eqpName", "1215", "伝説のかんざし", "Thief Hairpin 3", "도둑 비녀 3", "传说发夹", "傳說髮夾", "Ladrón hebilla 3", "Ladrão fivela 3") );
// Each row from here to 1233 names a single accessory. The matching accDes row carries the longer
// explanation.
Rows.Add( new MultiLangRow("eqpName1216", "eqpName", "1216", "大食いの腕輪", "Gluttony bangle", "대식가인 팔찌", "暴食手链", "暴食手鍊", "Brazalete de la gula", "Gula pulseira") );
Rows.Add( new MultiLangRow("eqpName1217", "eqpName", "1217", "雑食のネックレス", "Hunger necklace", "잡식의 목걸이", "杂食之项链", "雜食之項鍊", "Collar de Hunger", "Colar de Hunger") );
Rows.Add( new MultiLangRow("eqpName1218", "eqpName", "1218", "省エネブーツ", "Eco boots", "에코 부츠", "节省能源靴", "節省能源靴", "Botas de eco", "Botas de eco") );
Rows.Add( new MultiLangRow("eqpName1219", "eqpName", "1219", "強靭の腕輪", "Tough bangle", "강인한 팔찌", "艰难的手镯", "艱難的手鐲", "Brazalete dura", "Pulseira dura") );
Rows.Add( new MultiLangRow("eqpName1220", "eqpName", "1220", "元気のネックレス", "HP necklace", "HP 목걸이", "元气项链", "元氣項鍊", "Collar de HP", "Colar HP") );
Rows.Add( new MultiLangRow("eqpName1221", "eqpName", "1221", "加護の草冠", "Crown of help", "수호의 왕관", "守护树冠", "守護樹冠", "Corona de ayuda", "Corona de ajuda") );
Rows.Add( new MultiLangRow("eqpName1222", "eqpName", "1222", "熟練のゴーグル", "Skilled goggles", "숙련 된 고글", "熟练目镜", "熟練目鏡", "Gafas de expertos", "Especialista em vidros") );
Rows.Add( new MultiLangRow("eqpName1223", "eqpName", "1223", "経験のネックレス", "EXP necklace", "EXP 목걸이", "经验的项链", "經驗的項鍊", "Collar de EXP", "Colar de EXP") );
Rows.Add( new MultiLangRow("eqpName1224", "eqpName", "1224", "巨人のピアス", "Giant earring", "거대한 귀걸이", "巨人耳环", "巨人耳環", "Gigante arete", "Gigante arete") );
Rows.Add( new MultiLangRow("eqpName1225", "eqpName", "1225", "小人のピアス", "Small earring", "작은 귀걸이", "霍比特人耳环", "霍比特人耳環", "Pequeño arete", "Pequena arete") );
Rows.Add( new MultiLangRow("eqpName1226", "eqpName", "1226", "達人の籠手", "Master gauntlets", "마스터 건틀릿", "师傅长手套", "師傅長手套", "Guanteletes de maestro", "Professor manoplas") );
Rows.Add( new MultiLangRow("eqpName1227", "eqpName", "1227", "仙人の籠手", "Hermit gauntlets", "선인 건틀릿", "隐士之长手套", "隱士之長手套", "Guanteletes de ermitaño", "Eremita manoplas") );
Rows.Add( new MultiLangRow("eqpName1228", "eqpName", "1228", "金欲のゴーグル", "Money goggles", "돈 고글", "黄金贪婪护目镜", "黃金貪婪護目鏡", "Gafas de dinero", "Dinheiro óculos") );
Rows.Add( new MultiLangRow("eqpName1229", "eqpName", "1229", "宝石商のゴーグル", "Crystal goggles", "크리스탈 고글", "珠宝商之护目镜", "珠寶商之護目鏡", "Gafas de cristal", "Cristal óculos") );
// The last four rows, 1230–1233, share the word "Orb" in English. They pair with accDes1230–1233,
// whose Japanese texts all say they may be combined with other orbs.
Rows.Add( new MultiLangRow("eqpName1230", "eqpName", "1230", "癒しを望むオーブ", "Orb of heal", "치유의 오브", "俯瞰愈合宝珠", "俯瞰癒合寶珠", "Orbe de curar", "Orb de cura") );
Rows.Add( new MultiLangRow("eqpName1231", "eqpName", "1231", "飢えを救うオーブ", "Orb of food", "음식의 오브", "拯救饥饿宝珠", "拯救飢餓寶珠", "Orbe de alimentos", "Orb de alimentos") );
Rows.Add( new MultiLangRow("eqpName1232", "eqpName", "1232", "争いを願うオーブ", "Orb of battle", "전투의 오브", "希望争议宝珠", "希望爭議寶珠", "Orbe de batalla", "Orb de batalha") );
Rows.Add( new MultiLangRow("eqpName1233", "eqpName", "1233", "力を欲するオーブ", "Orb of power", "파워 오브", "希望力宝珠", "希望力寶珠", "Orbe de poder", "Orb de poder") );
// enemyName0 sits at index 271 and is the only row with id 0. Its Japanese and English columns
// both hold the Latin word "unknown" rather than a Japanese word.
Rows.Add( new MultiLangRow("enemyName0", "enemyName", "0", "unknown", "unknown", "알 수 없는", "不明", "不明", "Desconocido", "desconhecido") );
// enemyName1 to enemyName20 define twenty names. Ids 21–40, 41–60, 61–80 and 81–100 repeat them in
// the same order with identical text, so enemyName21 equals enemyName1 and enemyName100 equals
// enemyName20. The 101 enemyName rows here therefore cover indices 271 to 371.
Rows.Add( new MultiLangRow("enemyName1", "enemyName", "1", "スライム", "Slime", "슬라임", "史莱姆", "史萊姆", "Limo", "Lodo") );
Rows.Add( new MultiLangRow("enemyName2", "enemyName", "2", "だいこん", "Radish", "무", "萝卜", "蘿蔔", "Rábano", "Rabanete") );
Rows.Add( new MultiLangRow("enemyName3", "enemyName", "3", "ぶた", "Pig", "돼지", "猪", "豬", "Cerdo", "Porco") );
Rows.Add( new MultiLangRow("enemyName4", "enemyName", "4", "きのこ", "Mushroom", "버섯", "蘑菇", "蘑菇", "Seta", "Cogumelo") );
Rows.Add( new MultiLangRow("enemyName5", "enemyName", "5", "人魚", "Mermaid", "인어", "美人鱼", "美人魚", "Sirena", "Sereia") );
Rows.Add( new MultiLangRow("enemyName6", "enemyName", "6", "さかな", "Fish", "물고기", "鱼", "魚", "Pescado", "Peixe") );
Rows.Add( new MultiLangRow("enemyName7", "enemyName", "7", "カメレオン", "Chameleon", "카멜레온", "变色龙", "變色龍", "Camaleón", "Camaleão") );
Rows.Add( new MultiLangRow("enemyName8", "enemyName", "8", "マミー", "Mummy", "미라", "木乃伊", "木乃伊", "Momia", "Múmia") );
// The English and both Latin-script Iberian columns read "Wyburn" for this name, and every later
// copy of this row does the same.
Rows.Add( new MultiLangRow("enemyName9", "enemyName", "9", "ワイバーン", "Wyburn", "익룡", "翼龙", "翼龍", "Wyburn", "Wyburn") );
Rows.Add( new MultiLangRow("enemyName10", "enemyName", "10", "フェアリー", "Fairy", "요정", "仙女", "仙女", "Hada", "Fada") );
Rows.Add( new MultiLangRow("enemyName11", "enemyName", "11", "ハーピィ", "Harpy", "하피", "哈比", "哈比", "Arpía", "Harpia") );
Rows.Add( new MultiLangRow("enemyName12", "enemyName", "12", "ファントム", "Phantom", "유령", "幽灵", "幽靈", "Fantasma", "Fantasma") );
Rows.Add( new MultiLangRow("enemyName13", "enemyName", "13", "リリス", "Lilith", "릴리스", "莉莉丝", "莉莉絲", "Lilith", "Lilith") );
Rows.Add( new MultiLangRow("enemyName14", "enemyName", "14", "ガーゴイル", "Gargoyle", "가고일", "石像鬼", "石像鬼", "Gárgola", "Gárgula") );
Rows.Add( new MultiLangRow("enemyName15", "enemyName", "15", "チキン", "Chicken", "치킨", "鸡", "雞", "Pollo", "Frango") );
Rows.Add( new MultiLangRow("enemyName16", "enemyName", "16", "ミノタウルス", "Minotaur", "미노타우로스", "牛头怪", "牛頭怪", "Minotauro", "Minotaur") );
Rows.Add( new MultiLangRow("enemyName17", "enemyName", "17", "ゴブリン", "Goblin", "고블린", "哥布林", "哥布林", "Duende", "Elfo") );
Rows.Add( new MultiLangRow("enemyName18", "enemyName", "18", "死神", "Reaper", "죽음의 신", "收割者", "收割者", "Segador", "Ceifeiro") );
Rows.Add( new MultiLangRow("enemyName19", "enemyName", "19", "ゴーレム", "Golem", "골렘", "傀儡", "傀儡", "Golem", "Golem") );
Rows.Add( new MultiLangRow("enemyName20", "enemyName", "20", "ドラゴン", "Dragon", "용", "龙", "龍", "Dragón", "Dragão") );
// Second pass through the twenty names: enemyName21 copies enemyName1 in all columns. Renaming one
// monster means editing all five of its copies, for example ids 1, 21, 41, 61 and 81.
Rows.Add( new MultiLangRow("enemyName21", "enemyName", "21", "スライム", "Slime", "슬라임", "史莱姆", "史萊姆", "Limo", "Lodo") );
Rows.Add( new MultiLangRow("enemyName22", "enemyName", "22", "だいこん", "Radish", "무", "萝卜", "蘿蔔", "Rábano", "Rabanete") );
Rows.Add( new MultiLangRow("enemyName23", "enemyName", "23", "ぶた", "Pig", "돼지", "猪", "豬", "Cerdo", "Porco") );
Rows.Add( new MultiLangRow("enemyName24", "enemyName", "24", "きのこ", "Mushroom", "버섯", "蘑菇", "蘑菇", "Seta", "Cogumelo") );
Rows.Add( new MultiLangRow("enemyName25", "enemyName", "25", "人魚", "Mermaid", "인어", "美人鱼", "美人魚", "Sirena", "Sereia") );
Rows.Add( new MultiLangRow("enemyName26", "enemyName", "26", "さかな", "Fish", "물고기", "鱼", "魚", "Pescado", "Peixe") );
Rows.Add( new MultiLangRow("enemyName27", "enemyName", "27", "カメレオン", "Chameleon", "카멜레온", "变色龙", "變色龍", "Camaleón", "Camaleão") );
Rows.Add( new MultiLangRow("enemyName28", "enemyName", "28", "マミー", "Mummy", "미라", "木乃伊", "木乃伊", "Momia", "Múmia") );
Rows.Add( new MultiLangRow("enemyName29", "enemyName", "29", "ワイバーン", "Wyburn", "익룡", "翼龙", "翼龍", "Wyburn", "Wyburn") );
Rows.Add( new MultiLangRow("enemyName30", "enemyName", "30", "フェアリー", "Fairy", "요정", "仙女", "仙女", "Hada", "Fada") );
Rows.Add( new MultiLangRow("enemyName31", "enemyName", "31", "ハーピィ", "Harpy", "하피", "哈比", "哈比", "Arpía", "Harpia") );
Rows.Add( new MultiLangRow("enemyName32", "enemyName", "32", "ファントム", "Phantom", "유령", "幽灵", "幽靈", "Fantasma", "Fantasma") );
Rows.Add( new MultiLangRow("enemyName33", "enemyName", "33", "リリス", "Lilith", "릴리스", "莉莉丝", "莉莉絲", "Lilith", "Lilith") );
Rows.Add( new MultiLangRow("enemyName34", "enemyName", "34", "ガーゴイル", "Gargoyle", "가고일", "石像鬼", "石像鬼", "Gárgola", "Gárgula") );
Rows.Add( new MultiLangRow("enemyName35", "enemyName", "35", "チキン", "Chicken", "치킨", "鸡", "雞", "Pollo", "Frango") );
Rows.Add( new MultiLangRow("enemyName36", "enemyName", "36", "ミノタウルス", "Minotaur", "미노타우로스", "牛头怪", "牛頭怪", "Minotauro", "Minotaur") );
Rows.Add( new MultiLangRow("enemyName37", "enemyName", "37", "ゴブリン", "Goblin", "고블린", "哥布林", "哥布林", "Duende", "Elfo") );
Rows.Add( new MultiLangRow("enemyName38", "enemyName", "38", "死神", "Reaper", "죽음의 신", "收割者", "收割者", "Segador", "Ceifeiro") );
Rows.Add( new MultiLangRow("enemyName39", "enemyName", "39", "ゴーレム", "Golem", "골렘", "傀儡", "傀儡", "Golem", "Golem") );
Rows.Add( new MultiLangRow("enemyName40", "enemyName", "40", "ドラゴン", "Dragon", "용", "龙", "龍", "Dragón", "Dragão") );
// Third pass, ids 41–60. These rows are identical in text to ids 1–20.
Rows.Add( new MultiLangRow("enemyName41", "enemyName", "41", "スライム", "Slime", "슬라임", "史莱姆", "史萊姆", "Limo", "Lodo") );
Rows.Add( new MultiLangRow("enemyName42", "enemyName", "42", "だいこん", "Radish", "무", "萝卜", "蘿蔔", "Rábano", "Rabanete") );
Rows.Add( new MultiLangRow("enemyName43", "enemyName", "43", "ぶた", "Pig", "돼지", "猪", "豬", "Cerdo", "Porco") );
Rows.Add( new MultiLangRow("enemyName44", "enemyName", "44", "きのこ", "Mushroom", "버섯", "蘑菇", "蘑菇", "Seta", "Cogumelo") );
Rows.Add( new MultiLangRow("enemyName45", "enemyName", "45", "人魚", "Mermaid", "인어", "美人鱼", "美人魚", "Sirena", "Sereia") );
Rows.Add( new MultiLangRow("enemyName46", "enemyName", "46", "さかな", "Fish", "물고기", "鱼", "魚", "Pescado", "Peixe") );
Rows.Add( new MultiLangRow("enemyName47", "enemyName", "47", "カメレオン", "Chameleon", "카멜레온", "变色龙", "變色龍", "Camaleón", "Camaleão") );
Rows.Add( new MultiLangRow("enemyName48", "enemyName", "48", "マミー", "Mummy", "미라", "木乃伊", "木乃伊", "Momia", "Múmia") );
Rows.Add( new MultiLangRow("enemyName49", "enemyName", "49", "ワイバーン", "Wyburn", "익룡", "翼龙", "翼龍", "Wyburn", "Wyburn") );
Rows.Add( new MultiLangRow("enemyName50", "enemyName", "50", "フェアリー", "Fairy", "요정", "仙女", "仙女", "Hada", "Fada") );
Rows.Add( new MultiLangRow("enemyName51", "enemyName", "51", "ハーピィ", "Harpy", "하피", "哈比", "哈比", "Arpía", "Harpia") );
Rows.Add( new MultiLangRow("enemyName52", "enemyName", "52", "ファントム", "Phantom", "유령", "幽灵", "幽靈", "Fantasma", "Fantasma") );
Rows.Add( new MultiLangRow("enemyName53", "enemyName", "53", "リリス", "Lilith", "릴리스", "莉莉丝", "莉莉絲", "Lilith", "Lilith") );
Rows.Add( new MultiLangRow("enemyName54", "enemyName", "54", "ガーゴイル", "Gargoyle", "가고일", "石像鬼", "石像鬼", "Gárgola", "Gárgula") );
Rows.Add( new MultiLangRow("enemyName55", "enemyName", "55", "チキン", "Chicken", "치킨", "鸡", "雞", "Pollo", "Frango") );
Rows.Add( new MultiLangRow("enemyName56", "enemyName", "56", "ミノタウルス", "Minotaur", "미노타우로스", "牛头怪", "牛頭怪", "Minotauro", "Minotaur") );
Rows.Add( new MultiLangRow("enemyName57", "enemyName", "57", "ゴブリン", "Goblin", "고블린", "哥布林", "哥布林", "Duende", "Elfo") );
Rows.Add( new MultiLangRow("enemyName58", "enemyName", "58", "死神", "Reaper", "죽음의 신", "收割者", "收割者", "Segador", "Ceifeiro") );
Rows.Add( new MultiLangRow("enemyName59", "enemyName", "59", "ゴーレム", "Golem", "골렘", "傀儡", "傀儡", "Golem", "Golem") );
Rows.Add( new MultiLangRow("enemyName60", "enemyName", "60", "ドラゴン", "Dragon", "용", "龙", "龍", "Dragón", "Dragão") );
// Fourth pass, ids 61–80. The rule is the same: the name is fixed by (id − 1) mod 20. For example,
// id 67 gives (67 − 1) mod 20 = 6, so it matches id 7, the chameleon.
Rows.Add( new MultiLangRow("enemyName61", "enemyName", "61", "スライム", "Slime", "슬라임", "史莱姆", "史萊姆", "Limo", "Lodo") );
Rows.Add( new MultiLangRow("enemyName62", "enemyName", "62", "だいこん", "Radish", "무", "萝卜", "蘿蔔", "Rábano", "Rabanete") );
Rows.Add( new MultiLangRow("enemyName63", "enemyName", "63", "ぶた", "Pig", "돼지", "猪", "豬", "Cerdo", "Porco") );
Rows.Add( new MultiLangRow("enemyName64", "enemyName", "64", "きのこ", "Mushroom", "버섯", "蘑菇", "蘑菇", "Seta", "Cogumelo") );
Rows.Add( new MultiLangRow("enemyName65", "enemyName", "65", "人魚", "Mermaid", "인어", "美人鱼", "美人魚", "Sirena", "Sereia") );
Rows.Add( new MultiLangRow("enemyName66", "enemyName", "66", "さかな", "Fish", "물고기", "鱼", "魚", "Pescado", "Peixe") );
Rows.Add( new MultiLangRow("enemyName67", "enemyName", "67", "カメレオン", "Chameleon", "카멜레온", "变色龙", "變色龍", "Camaleón", "Camaleão") );
Rows.Add( new MultiLangRow("enemyName68", "enemyName", "68", "マミー", "Mummy", "미라", "木乃伊", "木乃伊", "Momia", "Múmia") );
Rows.Add( new MultiLangRow("enemyName69", "enemyName", "69", "ワイバーン", "Wyburn", "익룡", "翼龙", "翼龍", "Wyburn", "Wyburn") );
Rows.Add( new MultiLangRow("enemyName70", "enemyName", "70", "フェアリー", "Fairy", "요정", "仙女", "仙女", "Hada", "Fada") );
Rows.Add( new MultiLangRow("enemyName71", "enemyName", "71", "ハーピィ", "Harpy", "하피", "哈比", "哈比", "Arpía", "Harpia") );
Rows.Add( new MultiLangRow("enemyName72", "enemyName", "72", "ファントム", "Phantom", "유령", "幽灵", "幽靈", "Fantasma", "Fantasma") );
Rows.Add( new MultiLangRow("enemyName73", "enemyName", "73", "リリス", "Lilith", "릴리스", "莉莉丝", "莉莉絲", "Lilith", "Lilith") );
Rows.Add( new MultiLangRow("enemyName74", "enemyName", "74", "ガーゴイル", "Gargoyle", "가고일", "石像鬼", "石像鬼", "Gárgola", "Gárgula") );
Rows.Add( new MultiLangRow("enemyName75", "enemyName", "75", "チキン", "Chicken", "치킨", "鸡", "雞", "Pollo", "Frango") );
Rows.Add( new MultiLangRow("enemyName76", "enemyName", "76", "ミノタウルス", "Minotaur", "미노타우로스", "牛头怪", "牛頭怪", "Minotauro", "Minotaur") );
Rows.Add( new MultiLangRow("enemyName77", "enemyName", "77", "ゴブリン", "Goblin", "고블린", "哥布林", "哥布林", "Duende", "Elfo") );
Rows.Add( new MultiLangRow("enemyName78", "enemyName", "78", "死神", "Reaper", "죽음의 신", "收割者", "收割者", "Segador", "Ceifeiro") );
Rows.Add( new MultiLangRow("enemyName79", "enemyName", "79", "ゴーレム", "Golem", "골렘", "傀儡", "傀儡", "Golem", "Golem") );
Rows.Add( new MultiLangRow("enemyName80", "enemyName", "80", "ドラゴン", "Dragon", "용", "龙", "龍", "Dragón", "Dragão") );
// Fifth and last pass, ids 81–100. enemyName100 ends the plain enemy block at index 371.
Rows.Add( new MultiLangRow("enemyName81", "enemyName", "81", "スライム", "Slime", "슬라임", "史莱姆", "史萊姆", "Limo", "Lodo") );
Rows.Add( new MultiLangRow("enemyName82", "enemyName", "82", "だいこん", "Radish", "무", "萝卜", "蘿蔔", "Rábano", "Rabanete") );
Rows.Add( new MultiLangRow("enemyName83", "enemyName", "83", "ぶた", "Pig", "돼지", "猪", "豬", "Cerdo", "Porco") );
Rows.Add( new MultiLangRow("enemyName84", "enemyName", "84", "きのこ", "Mushroom", "버섯", "蘑菇", "蘑菇", "Seta", "Cogumelo") );
Rows.Add( new MultiLangRow("enemyName85", "enemyName", "85", "人魚", "Mermaid", "인어", "美人鱼", "美人魚", "Sirena", "Sereia") );
Rows.Add( new MultiLangRow("enemyName86", "enemyName", "86", "さかな", "Fish", "물고기", "鱼", "魚", "Pescado", "Peixe") );
Rows.Add( new MultiLangRow("enemyName87", "enemyName", "87", "カメレオン", "Chameleon", "카멜레온", "变色龙", "變色龍", "Camaleón", "Camaleão") );
Rows.Add( new MultiLangRow("enemyName88", "enemyName", "88", "マミー", "Mummy", "미라", "木乃伊", "木乃伊", "Momia", "Múmia") );
Rows.Add( new MultiLangRow("enemyName89", "enemyName", "89", "ワイバーン", "Wyburn", "익룡", "翼龙", "翼龍", "Wyburn", "Wyburn") );
Rows.Add( new MultiLangRow("enemyName90", "enemyName", "90", "フェアリー", "Fairy", "요정", "仙女", "仙女", "Hada", "Fada") );
Rows.Add( new MultiLangRow("enemyName91", "enemyName", "91", "ハーピィ", "Harpy", "하피", "哈比", "哈比", "Arpía", "Harpia") );
Rows.Add( new MultiLangRow("enemyName92", "enemyName", "92", "ファントム", "Phantom", "유령", "幽灵", "幽靈", "Fantasma", "Fantasma") );
Rows.Add( new MultiLangRow("enemyName93", "enemyName", "93", "リリス", "Lilith", "릴리스", "莉莉丝", "莉莉絲", "Lilith", "Lilith") );
Rows.Add( new MultiLangRow("enemyName94", "enemyName", "94", "ガーゴイル", "Gargoyle", "가고일", "石像鬼", "石像鬼", "Gárgola", "Gárgula") );
Rows.Add( new MultiLangRow("enemyName95", "enemyName", "95", "チキン", "Chicken", "치킨", "鸡", "雞", "Pollo", "Frango") );
Rows.Add( new MultiLangRow("enemyName96", "enemyName", "96", "ミノタウルス", "Minotaur", "미노타우로스", "牛头怪", "牛頭怪", "Minotauro", "Minotaur") );
Rows.Add( new MultiLangRow("enemyName97", "enemyName", "97", "ゴブリン", "Goblin", "고블린", "哥布林", "哥布林", "Duende", "Elfo") );
Rows.Add( new MultiLangRow("enemyName98", "enemyName", "98", "死神", "Reaper", "죽음의 신", "收割者", "收割者", "Segador", "Ceifeiro") );
Rows.Add( new MultiLangRow("enemyName99", "enemyName", "99", "ゴーレム", "Golem", "골렘", "傀儡", "傀儡", "Golem", "Golem") );
Rows.Add( new MultiLangRow("enemyName100", "enemyName", "100", "ドラゴン", "Dragon", "용", "龙", "龍", "Dragón", "Dragão") );
// bossName rows occupy indices 372 to 471, 100 rows. Their id blocks 1–10, 101–110, …, 601–610,
// 701–702, 711–720 and 801–810 mirror the itemName id blocks, and they end with 1001–1008 instead
// of 1001–1010. The count is 70 + 2 + 10 + 10 + 8 = 100.
Rows.Add( new MultiLangRow("bossName1", "bossName", "1", "ボスライム", "Boss Slime", "보스 슬라임", "大史莱姆", "大史萊姆", "Jefe Limo", "Patrão Lodo") );
Rows.Add( new MultiLangRow("bossName2", "bossName", "2", "大だいこん", "Boss Radish", "보스 무", "大萝卜", "大蘿蔔", "Jefe Rábano", "Patrão Rabanete") );
Rows.Add( new MultiLangRow("bossName3", "bossName", "3", "肥大ぶた", "Boss Pig", "보스 돼지", "肥大的猪", "肥大的豬", "Jefe Cerdo", "Patrão Porco") );
Rows.Add( new MultiLangRow("bossName4", "bossName", "4", "おばけきのこ", "Boss Mushroom", "보스 버섯", "闹鬼的蘑菇", "鬧鬼的蘑菇", "Jefe Seta", "Patrão Cogumelo") );
Rows.Add( new MultiLangRow("bossName5", "bossName", "5", "巨人魚", "Boss Mermaid", "보스 인어", "大美人鱼", "大美人魚", "Jefa Sirena", "Patroa Sereia") );
Rows.Add( new MultiLangRow("bossName6", "bossName", "6", "でかい魚", "Boss Fish", "보스 물고기", "大鱼", "大魚", "Jefe Pescado", "Patrão Peixe") );
Rows.Add( new MultiLangRow("bossName7", "bossName", "7", "デカメレオン", "Boss Chameleon", "보스 카멜레온", "大变色龙", "大變色龍", "Jefe camaleón", "Patrão Camaleão") );
Rows.Add( new MultiLangRow("bossName8", "bossName", "8", "熟成マミー", "Boss Mummy", "보스 미라", "老化木乃伊", "老化木乃伊", "Jefe Momia", "Patrão Múmia") );
Rows.Add( new MultiLangRow("bossName9", "bossName", "9", "ビッグワイバーン", "Boss Wyburn", "보스 익룡", "大翼龙", "大翼龍", "Jefe Wyburn", "Patrão Wyburn") );
Rows.Add( new MultiLangRow("bossName10", "bossName", "10", "大妖精", "Boss Fairy", "보스 요정", "大型童话", "大型童話", "Jefa Hada", "Patroa Fada") );
// The 100 boss rows are five passes through twenty names in add order, not in id order.
// bossName1–10 are names 1–10, bossName101–110 are names 11–20, and bossName201 starts over with
// the slime. So bossName1 and bossName201 hold the same text, as do bossName101 and bossName301.
Rows.Add( new MultiLangRow("bossName101", "bossName", "101", "クイーンハーピィ", "Boss Harpy", "보스 하피", "女王哈比", "女王哈比", "Jefa Arpía", "Patroa Harpia") );
Rows.Add( new MultiLangRow("bossName102", "bossName", "102", "グランデファントム", "Boss Phantom", "보스 유령", "大幽灵", "大幽靈", "Jefe Fantasma", "Patrão Fantasma") );
Rows.Add( new MultiLangRow("bossName103", "bossName", "103", "極悪霊リリス", "Boss Lilith", "보스 릴리스", "邪恶的莉莉丝", "邪惡的莉莉絲", "Jefa Lilith", "Patroa Lilith") );
Rows.Add( new MultiLangRow("bossName104", "bossName", "104", "ギガガーゴイル", "Boss Gargoyle", "보스 가고일", "老大石像鬼", "老大石像鬼", "Jefe Gárgola", "Patrão Gárgula") );
Rows.Add( new MultiLangRow("bossName105", "bossName", "105", "お徳用チキン", "Boss Chicken", "보스 치킨", "大鸡", "大雞", "Jefe Pollo", "Patrão Frango") );
Rows.Add( new MultiLangRow("bossName106", "bossName", "106", "猛牛ミノタウルス", "Boss Minotaur", "보스 미노타우로스", "武牛头怪", "武牛頭怪", "Jefe Minotauro", "Patrão Minotaur") );
Rows.Add( new MultiLangRow("bossName107", "bossName", "107", "ジャイアントゴブリン", "Boss Goblin", "보스 고블린", "老大哥布林", "老大哥布林", "Jefe Goblin", "Patrão Elfo") );
Rows.Add( new MultiLangRow("bossName108", "bossName", "108", "即死神", "Boss Reaper", "보스 죽음의 신", "老大收割者", "老大收割者", "Jefe Reaper", "Patrão Ceifeiro") );
Rows.Add( new MultiLangRow("bossName109", "bossName", "109", "巨神", "Boss Golem", "보스 골렘", "老大傀儡", "老大傀儡", "Jefe Golem", "Patrão Golem") );
Rows.Add( new MultiLangRow("bossName110", "bossName", "110", "激怒ラゴン", "Boss Dragon", "보스 드래곤", "愤怒龙", "憤怒龍", "Jefe Dragón", "Patrão Dragão") );
// Second pass begins. bossName201 to bossName210 copy bossName1 to bossName10 exactly.
Rows.Add( new MultiLangRow("bossName201", "bossName", "201", "ボスライム", "Boss Slime", "보스 슬라임", "大史莱姆", "大史萊姆", "Jefe Limo", "Patrão Lodo") );
Rows.Add( new MultiLangRow("bossName202", "bossName", "202", "大だいこん", "Boss Radish", "보스 무", "大萝卜", "大蘿蔔", "Jefe Rábano", "Patrão Rabanete") );
Rows.Add( new MultiLangRow("bossName203", "bossName", "203", "肥大ぶた", "Boss Pig", "보스 돼지", "肥大的猪", "肥大的豬", "Jefe Cerdo", "Patrão Porco") );
Rows.Add( new MultiLangRow("bossName204", "bossName", "204", "おばけきのこ", "Boss Mushroom", "보스 버섯", "闹鬼的蘑菇", "鬧鬼的蘑菇", "Jefe Seta", "Patrão Cogumelo") );
Rows.Add( new MultiLangRow("bossName205", "bossName", "205", "巨人魚", "Boss Mermaid", "보스 인어", "大美人鱼", "大美人魚", "Jefa Sirena", "Patroa Sereia") );
Rows.Add( new MultiLangRow("bossName206", "bossName", "206", "でかい魚", "Boss Fish", "보스 물고기", "大鱼", "大魚", "Jefe Pescado", "Patrão Peixe") );
Rows.Add( new MultiLangRow("bossName207", "bossName", "207", "デカメレオン", "Boss Chameleon", "보스 카멜레온", "大变色龙", "大變色龍", "Jefe camaleón", "Patrão Camaleão") );
Rows.Add( new MultiLangRow("bossName208", "bossName", "208", "熟成マミー", "Boss Mummy", "보스 미라", "老化木乃伊", "老化木乃伊", "Jefe Momia", "Patrão Múmia") );
Rows.Add( new MultiLangRow("bossName209", "bossName", "209", "ビッグワイバーン", "Boss Wyburn", "보스 익룡", "大翼龙", "大翼龍", "Jefe Wyburn", "Patrão Wyburn") );
Rows.Add( new MultiLangRow("bossName210", "bossName", "210", "大妖精", "Boss Fairy", "보스 요정", "大型童话", "大型童話", "Jefa Hada", "Patroa Fada") );
// bossName301 to bossName310 copy bossName101 to bossName110.
Rows.Add( new MultiLangRow("bossName301", "bossName", "301", "クイーンハーピィ", "Boss Harpy", "보스 하피", "女王哈比", "女王哈比", "Jefa Arpía", "Patroa Harpia") );
Rows.Add( new MultiLangRow("bossName302", "bossName", "302", "グランデファントム", "Boss Phantom", "보스 유령", "大幽灵", "大幽靈", "Jefe Fantasma", "Patrão Fantasma") );
Rows.Add( new MultiLangRow("bossName303", "bossName", "303", "極悪霊リリス", "Boss Lilith", "보스 릴리스", "邪恶的莉莉丝", "邪惡的莉莉絲", "Jefa Lilith", "Patroa Lilith") );
Rows.Add( new MultiLangRow("bossName304", "bossName", "304", "ギガガーゴイル", "Boss Gargoyle", "보스 가고일", "老大石像鬼", "老大石像鬼", "Jefe Gárgola", "Patrão Gárgula") );
Rows.Add( new MultiLangRow("bossName305", "bossName", "305", "お徳用チキン", "Boss Chicken", "보스 치킨", "大鸡", "大雞", "Jefe Pollo", "Patrão Frango") );
Rows.Add( new MultiLangRow("bossName306", "bossName", "306", "猛牛ミノタウルス", "Boss Minotaur", "보스 미노타우로스", "武牛头怪", "武牛頭怪", "Jefe Minotauro", "Patrão Minotaur") );
Rows.Add( new MultiLangRow("bossName307", "bossName", "307", "ジャイアントゴブリン", "Boss Goblin", "보스 고블린", "老大哥布林", "老大哥布林", "Jefe Goblin", "Patrão Elfo") );
Rows.Add( new MultiLangRow("bossName308", "bossName", "308", "即死神", "Boss Reaper", "보스 죽음의 신", "老大收割者", "老大收割者", "Jefe Reaper", "Patrão Ceifeiro") );
Rows.Add( new MultiLangRow("bossName309", "bossName", "309", "巨神", "Boss Golem", "보스 골렘", "老大傀儡", "老大傀儡", "Jefe Golem", "Patrão Golem") );
Rows.Add( new MultiLangRow("bossName310", "bossName", "310", "激怒ラゴン", "Boss Dragon", "보스 드래곤", "愤怒龙", "憤怒龍", "Jefe Dragón", "Patrão Dragão") );
// Third pass, ids 401–410, same text as ids 1–10.
Rows.Add( new MultiLangRow("bossName401", "bossName", "401", "ボスライム", "Boss Slime", "보스 슬라임", "大史莱姆", "大史萊姆", "Jefe Limo", "Patrão Lodo") );
Rows.Add( new MultiLangRow("bossName402", "bossName", "402", "大だいこん", "Boss Radish", "보스 무", "大萝卜", "大蘿蔔", "Jefe Rábano", "Patrão Rabanete") );
Rows.Add( new MultiLangRow("bossName403", "bossName", "403", "肥大ぶた", "Boss Pig", "보스 돼지", "肥大的猪", "肥大的豬", "Jefe Cerdo", "Patrão Porco") );
Rows.Add( new MultiLangRow("bossName404", "bossName", "404", "おばけきのこ", "Boss Mushroom", "보스 버섯", "闹鬼的蘑菇", "鬧鬼的蘑菇", "Jefe Seta", "Patrão Cogumelo") );
Rows.Add( new MultiLangRow("bossName405", "bossName", "405", "巨人魚", "Boss Mermaid", "보스 인어", "大美人鱼", "大美人魚", "Jefa Sirena", "Patroa Sereia") );
Rows.Add( new MultiLangRow("bossName406", "bossName", "406", "でかい魚", "Boss Fish", "보스 물고기", "大鱼", "大魚", "Jefe Pescado", "Patrão Peixe") );
Rows.Add( new MultiLangRow("bossName407", "bossName", "407", "デカメレオン", "Boss Chameleon", "보스 카멜레온", "大变色龙", "大變色龍", "Jefe camaleón", "Patrão Camaleão") );
Rows.Add( new MultiLangRow("bossName408", "bossName", "408", "熟成マミー", "Boss Mummy", "보스 미라", "老化木乃伊", "老化木乃伊", "Jefe Momia", "Patrão Múmia") );
Rows.Add( new MultiLangRow("bossName409", "bossName", "409", "ビッグワイバーン", "Boss Wyburn", "보스 익룡", "大翼龙", "大翼龍", "Jefe Wyburn", "Patrão Wyburn") );
Rows.Add( new MultiLangRow("bossName410", "bossName", "410", "大妖精", "Boss Fairy", "보스 요정", "大型童话", "大型童話", "Jefa Hada", "Patroa Fada") );
// ids 501–510, same text as ids 101–110.
Rows.Add( new MultiLangRow("bossName501", "bossName", "501", "クイーンハーピィ", "Boss Harpy", "보스 하피", "女王哈比", "女王哈比", "Jefa Arpía", "Patroa Harpia") );
Rows.Add( new MultiLangRow("bossName502", "bossName", "502", "グランデファントム", "Boss Phantom", "보스 유령", "大幽灵", "大幽靈", "Jefe Fantasma", "Patrão Fantasma") );
Rows.Add( new MultiLangRow("bossName503", "bossName", "503", "極悪霊リリス", "Boss Lilith", "보스 릴리스", "邪恶的莉莉丝", "邪惡的莉莉絲", "Jefa Lilith", "Patroa Lilith") );
Rows.Add( new MultiLangRow("bossName504", "bossName", "504", "ギガガーゴイル", "Boss Gargoyle", "보스 가고일", "老大石像鬼", "老大石像鬼", "Jefe Gárgola", "Patrão Gárgula") );
Rows.Add( new MultiLangRow("bossName505", "bossName", "505", "お徳用チキン", "Boss Chicken", "보스 치킨", "大鸡", "大雞", "Jefe Pollo", "Patrão Frango") );
Rows.Add( new MultiLangRow("bossName506", "bossName", "506", "猛牛ミノタウルス", "Boss Minotaur", "보스 미노타우로스", "武牛头怪", "武牛頭怪", "Jefe Minotauro", "Patrão Minotaur") );
Rows.Add( new MultiLangRow("bossName507", "bossName", "507", "ジャイアントゴブリン", "Boss Goblin", "보스 고블린", "老大哥布林", "老大哥布林", "Jefe Goblin", "Patrão Elfo") );
Rows.Add( new MultiLangRow("bossName508", "bossName", "508", "即死神", "Boss Reaper", "보스 죽음의 신", "老大收割者", "老大收割者", "Jefe Reaper", "Patrão Ceifeiro") );
Rows.Add( new MultiLangRow("bossName509", "bossName", "509", "巨神", "Boss Golem", "보스 골렘", "老大傀儡", "老大傀儡", "Jefe Golem", "Patrão Golem") );
Rows.Add( new MultiLangRow("bossName510", "bossName", "510", "激怒ラゴン", "Boss Dragon", "보스 드래곤", "愤怒龙", "憤怒龍", "Jefe Dragón", "Patrão Dragão") );
// Fourth pass, ids 601–610, same text as ids 1–10.
Rows.Add( new MultiLangRow("bossName601", "bossName", "601", "ボスライム", "Boss Slime", "보스 슬라임", "大史莱姆", "大史萊姆", "Jefe Limo", "Patrão Lodo") );
Rows.Add( new MultiLangRow("bossName602", "bossName", "602", "大だいこん", "Boss Radish", "보스 무", "大萝卜", "大蘿蔔", "Jefe Rábano", "Patrão Rabanete") );
Rows.Add( new MultiLangRow("bossName603", "bossName", "603", "肥大ぶた", "Boss Pig", "보스 돼지", "肥大的猪", "肥大的豬", "Jefe Cerdo", "Patrão Porco") );
Rows.Add( new MultiLangRow("bossName604", "bossName", "604", "おばけきのこ", "Boss Mushroom", "보스 버섯", "闹鬼的蘑菇", "鬧鬼的蘑菇", "Jefe Seta", "Patrão Cogumelo") );
Rows.Add( new MultiLangRow("bossName605", "bossName", "605", "巨人魚", "Boss Mermaid", "보스 인어", "大美人鱼", "大美人魚", "Jefa Sirena", "Patroa Sereia") );
Rows.Add( new MultiLangRow("bossName606", "bossName", "606", "でかい魚", "Boss Fish", "보스 물고기", "大鱼", "大魚", "Jefe Pescado", "Patrão Peixe") );
Rows.Add( new MultiLangRow("bossName607", "bossName", "607", "デカメレオン", "Boss Chameleon", "보스 카멜레온", "大变色龙", "大變色龍", "Jefe camaleón", "Patrão Camaleão") );
Rows.Add( new MultiLangRow("bossName608", "bossName", "608", "熟成マミー", "Boss Mummy", "보스 미라", "老化木乃伊", "老化木乃伊", "Jefe Momia", "Patrão Múmia") );
Rows.Add( new MultiLangRow("bossName609", "bossName", "609", "ビッグワイバーン", "Boss Wyburn", "보스 익룡", "大翼龙", "大翼龍", "Jefe Wyburn", "Patrão Wyburn") );
Rows.Add( new MultiLangRow("bossName610", "bossName", "610", "大妖精", "Boss Fairy", "보스 요정", "大型童话", "大型童話", "Jefa Hada", "Patroa Fada") );
// From here the pass no longer lines up with the id blocks. bossName701 and 702 hold names 11 and
// 12, bossName711–718 hold names 13 to 20, and bossName719–720 start the fifth pass with names 1
// and 2. Because the name follows row order rather than the id digits, the last digit of a boss id
// does not predict its name.
Rows.Add( new MultiLangRow("bossName701", "bossName", "701", "クイーンハーピィ", "Boss Harpy", "보스 하피", "女王哈比", "女王哈比", "Jefa Arpía", "Patroa Harpia") );
Rows.Add( new MultiLangRow("bossName702", "bossName", "702", "グランデファントム", "Boss Phantom", "보스 유령", "大幽灵", "大幽靈", "Jefe Fantasma", "Patrão Fantasma") );
Rows.Add( new MultiLangRow("bossName711", "bossName", "711", "極悪霊リリス", "Boss Lilith", "보스 릴리스", "邪恶的莉莉丝", "邪惡的莉莉絲", "Jefa Lilith", "Patroa Lilith") );
Rows.Add( new MultiLangRow("bossName712", "bossName", "712", "ギガガーゴイル", "Boss Gargoyle", "보스 가고일", "老大石像鬼", "老大石像鬼", "Jefe Gárgola", "Patrão Gárgula") );
Rows.Add( new MultiLangRow("bossName713", "bossName", "713", "お徳用チキン", "Boss Chicken", "보스 치킨", "大鸡", "大雞", "Jefe Pollo", "Patrão Frango") );
Rows.Add( new MultiLangRow("bossName714", "bossName", "714", "猛牛ミノタウルス", "Boss Minotaur", "보스 미노타우로스", "武牛头怪", "武牛頭怪", "Jefe Minotauro", "Patrão Minotaur") );
Rows.Add( new MultiLangRow("bossName715", "bossName", "715", "ジャイアントゴブリン", "Boss Goblin", "보스 고블린", "老大哥布林", "老大哥布林", "Jefe Goblin", "Patrão Elfo") );
Rows.Add( new MultiLangRow("bossName716", "bossName", "716", "即死神", "Boss Reaper", "보스 죽음의 신", "老大收割者", "老大收割者", "Jefe Reaper", "Patrão Ceifeiro") );
Rows.Add( new MultiLangRow("bossName717", "bossName", "717", "巨神", "Boss Golem", "보스 골렘", "老大傀儡", "老大傀儡", "Jefe Golem", "Patrão Golem") );
Rows.Add( new MultiLangRow("bossName718", "bossName", "718", "激怒ラゴン", "Boss Dragon", "보스 드래곤", "愤怒龙", "憤怒龍", "Jefe Dragón", "Patrão Dragão") );
Rows.Add( new MultiLangRow("bossName719", "bossName", "719", "ボスライム", "Boss Slime", "보스 슬라임", "大史莱姆", "大史萊姆", "Jefe Limo", "Patrão Lodo") );
Rows.Add( new MultiLangRow("bossName720", "bossName", "720", "大だいこん", "Boss Radish", "보스 무", "大萝卜", "大蘿蔔", "Jefe Rábano", "Patrão Rabanete") );
// bossName801 continues the fifth pass with name 3, the pig, so the 801–810 block is shifted by
// two compared with bossName1–10. For example, bossName805 equals bossName7, not bossName5.
Rows.Add( new MultiLangRow("bossName801", "bossName", "801", "肥大ぶた", "Boss Pig", "보스 돼지", "肥大的猪", "肥大的豬", "Jefe Cerdo", "Patrão Porco") );
Rows.Add( new MultiLangRow("bossName802", "bossName", "802", "おばけきのこ", "Boss Mushroom", "보스 버섯", "闹鬼的蘑菇", "鬧鬼的蘑菇", "Jefe Seta", "Patrão Cogumelo") );
Rows.Add( new MultiLangRow("bossName803", "bossName", "803", "巨人魚", "Boss Mermaid", "보스 인어", "大美人鱼", "大美人魚", "Jefa Sirena", "Patroa Sereia") );
Rows.Add( new MultiLangRow("bossName804", "bossName", "804", "でかい魚", "Boss Fish", "보스 물고기", "大鱼", "大魚", "Jefe Pescado", "Patrão Peixe") );
Rows.Add( new MultiLangRow("bossName805", "bossName", "805", "デカメレオン", "Boss Chameleon", "보스 카멜레온", "大变色龙", "大變色龍", "Jefe camaleón", "Patrão Camaleão") );
Rows.Add( new MultiLangRow("bossName806", "bossName", "806", "熟成マミー", "Boss Mummy", "보스 미라", "老化木乃伊", "老化木乃伊", "Jefe Momia", "Patrão Múmia") );
Rows.Add( new MultiLangRow("bossName807", "bossName", "807", "ビッグワイバーン", "Boss Wyburn", "보스 익룡", "大翼龙", "大翼龍", "Jefe Wyburn", "Patrão Wyburn") );
Rows.Add( new MultiLangRow("bossName808", "bossName", "808", "大妖精", "Boss Fairy", "보스 요정", "大型童话", "大型童話", "Jefa Hada", "Patroa Fada") );
Rows.Add( new MultiLangRow("bossName809", "bossName", "809", "クイーンハーピィ", "Boss Harpy", "보스 하피", "女王哈比", "女王哈比", "Jefa Arpía", "Patroa Harpia") );
Rows.Add( new MultiLangRow("bossName810", "bossName", "810", "グランデファントム", "Boss Phantom", "보스 유령", "大幽灵", "大幽靈", "Jefe Fantasma", "Patrão Fantasma") );
// The last boss block stops at 1008, where the fifth pass ends on name 20, the dragon.
// bossName1008 at index 471 is the final boss row in this run.
Rows.Add( new MultiLangRow("bossName1001", "bossName", "1001", "極悪霊リリス", "Boss Lilith", "보스 릴리스", "邪恶的莉莉丝", "邪惡的莉莉絲", "Jefa Lilith", "Patroa Lilith") );
Rows.Add( new MultiLangRow("bossName1002", "bossName", "1002", "ギガガーゴイル", "Boss Gargoyle", "보스 가고일", "老大石像鬼", "老大石像鬼", "Jefe Gárgola", "Patrão Gárgula") );
Rows.Add( new MultiLangRow("bossName1003", "bossName", "1003", "お徳用チキン", "Boss Chicken", "보스 치킨", "大鸡", "大雞", "Jefe Pollo", "Patrão Frango") );
Rows.Add( new MultiLangRow("bossName1004", "bossName", "1004", "猛牛ミノタウルス", "Boss Minotaur", "보스 미노타우로스", "武牛头怪", "武牛頭怪", "Jefe Minotauro", "Patrão Minotaur") );
Rows.Add( new MultiLangRow("bossName1005", "bossName", "1005", "ジャイアントゴブリン", "Boss Goblin", "보스 고블린", "老大哥布林", "老大哥布林", "Jefe Goblin", "Patrão Elfo") );
Rows.Add( new MultiLangRow("bossName1006", "bossName", "1006", "即死神", "Boss Reaper", "보스 죽음의 신", "老大收割者", "老大收割者", "Jefe Reaper", "Patrão Ceifeiro") );
Rows.Add( new MultiLangRow("bossName1007", "bossName", "1007", "巨神", "Boss Golem", "보스 골렘", "老大傀儡", "老大傀儡", "Jefe Golem", "Patrão Golem") );
Rows.Add( new MultiLangRow("bossName1008", "bossName", "1008", "激怒ラゴン", "Boss Dragon", "보스 드래곤", "愤怒龙", "憤怒龍", "Jefe Dragón", "Patrão Dragão") );
// Ten rows with high ids follow the boss block at indices 472 to 481, and they mix the enemyName
// and bossName categories. Their position only needs to match rowNames, which lists them in this
// same place between the boss names and the accessory texts.
Rows.Add( new MultiLangRow("enemyName5001", "enemyName", "5001", "ひよこ", "Chick", "병아리", "小鸡", "小雞", "Polluelo", "Pintinho") );
Rows.Add( new MultiLangRow("enemyName5002", "enemyName", "5002", "火ひよこ", "Fire chick", "화재 병아리", "火小鸡", "火小雞", "Polluelo de fuego", "Pintinho de fogo") );
Rows.Add( new MultiLangRow("enemyName5003", "enemyName", "5003", "風ひよこ", "Wind chick", "바람 병아리", "风小鸡", "風小雞", "Polluelo del viento", "Pintinho de vento") );
Rows.Add( new MultiLangRow("enemyName5004", "enemyName", "5004", "雷ひよこ", "Thunder chick", "천둥 병아리", "雷小鸡", "雷小雞", "Polluelo de trueno", "Pintinho de Trovão") );
Rows.Add( new MultiLangRow("enemyName5005", "enemyName", "5005", "氷ひよこ", "Ice chick", "아이스 병아리", "冰小鸡", "冰小雞", "Polluelo de hielo", "Pintinho de gelo") );
Rows.Add( new MultiLangRow("enemyName5006", "enemyName", "5006", "光ひよこ", "Light chick", "빛 병아리", "光小鸡", "光小雞", "Polluelo de la luz", "Pintinho de luz") );
// The id jumps from 5006 to 10001 within the same category. Rows 5001–5006 and 10001 share the
// same base word with different element prefixes in each language.
Rows.Add( new MultiLangRow("enemyName10001", "enemyName", "10001", "闇ひよこ", "Dark chick", "다크 병아리", "黑暗小鸡", "黑暗小雞", "Polluelo de oscura", "Pintinho de escuro") );
// enemyName10002 and bossName10002 share both id and text but differ in category, so their keys
// differ and both rows exist. A lookup by id alone would be ambiguous between them.
Rows.Add( new MultiLangRow("enemyName10002", "enemyName", "10002", "純金チキン", "Pure gold chicken", "순금 닭", "纯金鸡", "純金雞", "El oro puro pollo", "Frango ouro puro") );
Rows.Add( new MultiLangRow("bossName10002", "bossName", "10002", "純金チキン", "Pure gold chicken", "순금 닭", "纯金鸡", "純金雞", "El oro puro pollo", "Frango ouro puro") );
// enemyName90001 closes the run of high-id rows. It is the last enemy or boss row, at index 481.
Rows.Add( new MultiLangRow("enemyName90001", "enemyName", "90001", "金チキン", "Gold chicken", "골드 치킨", "黄金鸡", "黃金雞", "Pollo de oro", "Frango de ouro") );
// accDes rows, at indices 482 to 514, hold one text per accessory id 1201–1233. The Japanese texts
// contain "\n" escapes, which the compiler turns into newline characters, so one string spans
// several displayed lines. Most other columns here are a single sentence without line breaks.
Rows.Add( new MultiLangRow("accDes1201", "accDes", "1201", "攻撃力が上がる指輪。\n強化値がそのまま攻撃力に加算される。\n複数装備可。", "Attack increase.", "공격력 UP", "攻击力增加", "攻擊力增加", "Aumentar ataque.", "Aumentar ataque.") );
Rows.Add( new MultiLangRow("accDes1202", "accDes", "1202", "攻撃力が下がる指輪。", "Attack decrease.", "공격력 DOWN", "攻击力降低", "攻擊力降低", "Disminuir ataque.", "Diminuir ataque.") );
// The "%" and the parentheses in the Japanese text are ordinary characters stored as written. The
// string contains no braces, so composite formatting would pass it through unchanged.
Rows.Add( new MultiLangRow("accDes1203", "accDes", "1203", "攻撃力が飛躍的に上がる指輪。\n攻撃力が(強化値)%増加する。\n複数装備可。", "Attack increase rapidly.", "공격력이 크게 UP", "攻击力大幅度增加", "攻擊力大幅度增加", "Aumentar ataque rápidamente.", "Aumentando ataques rapidamente.") );
Rows.Add( new MultiLangRow("accDes1204", "accDes", "1204", "防御力が上がる指輪。\n強化値がそのまま防御力に加算される。\n複数装備可。", "Defence increase.", "방어력 UP", "防御力增加", "防禦力增加", "Aumentar defensa.", "Aumentar a defesa.") );
// The Spanish text here has no final period, while the neighbouring Spanish rows end with one.
Rows.Add( new MultiLangRow("accDes1205", "accDes", "1205", "防御力が下がる指輪。", "Defence decrease.", "방어력 DOWN", "防御力降低", "防禦力降低", "Disminuir defensa", "Diminuir defesa") );
Rows.Add( new MultiLangRow("accDes1206", "accDes", "1206", "防御力が飛躍的に上がる指輪。\n防御力が(強化値)%増加する。\n複数装備可。", "Defense increase rapidly.", "방어력이 크게 UP", "防御力大幅度增加", "防禦力大幅度增加", "Aumentar defensa rápidamente.", "Aumentar a defesa rapidamente.") );
// The rows that lower a stat (1202, 1205, 1208, 1210) have one-line Japanese texts. The rows that
// raise it add a "\n" followed by a second sentence.
Rows.Add( new MultiLangRow("accDes1207", "accDes", "1207", "攻撃射程が長くなる眼鏡。\n複数装備可。", "Attack range increase.", "공격 범위 UP", "攻击范围增加", "攻擊範圍增加", "Aumentar rango de ataque.", "Aumentar o alcance de ataque.") );
Rows.Add( new MultiLangRow("accDes1208", "accDes", "1208", "攻撃射程が短くなる眼鏡。", "Attack range decrease.", "공격 범위 DOWN", "攻击范围降低", "攻擊範圍降低", "Disminuir rango de ataque.", "Diminuir o alcance de ataque.") );
Rows.Add( new MultiLangRow("accDes1209", "accDes", "1209", "攻撃速度が速くなる猫耳。\n複数装備可。", "Attack Frequency increase.", "공격 빈도 UP", "攻击频度增加", "攻擊頻度增加", "Aumentar la frecuencia de los ataques.", "Aumentar a frequência dos ataques.") );
Rows.Add( new MultiLangRow("accDes1210", "accDes", "1210", "攻撃速度が遅くなる猫耳。", "Attack Frequency decrease.", "공격 빈도 DOWN", "攻击频度降低", "攻擊頻度降低", "Disminuir la frecuencia de los ataques.", "Reduzir a frequência dos ataques.") );
Rows.Add( new MultiLangRow("accDes1211", "accDes", "1211", "攻撃射程ギリギリから攻撃するようになるうさ耳。", "Attack enemy as far away as possible.", "원거리 공격", "从远处攻击", "從遠處攻擊", "Ataque enemigo lo más lejos posible.", "Ataque inimigo o mais longe possível.") );
Rows.Add( new MultiLangRow("accDes1212", "accDes", "1212", "敵が前進してこなくなるバンダナ。", "Enemy won't move forward.", "적 앞으로 이동하지 않습니다.", "敌不前进", "敵不前進", "Enemigo no se moverá hacia adelante.", "Inimigo não vai avançar.") );
// accDes1213, accDes1214 and accDes1215 hold exactly the same text in all seven columns, while
// their eqpName names differ. Changing the description of one does not change the other two.
Rows.Add( new MultiLangRow("accDes1213", "accDes", "1213", "攻撃する度に少しだけお金を盗む。\n複数装備可。", "Steal money every time you attack.", "공격할 때마다 조금 돈을 훔친다", "每当攻击的时偷钱", "每當攻擊的時偷錢", "Robar dinero cada vez que ataques.", "Roubar o dinheiro cada vez que você atacar.") );
Rows.Add( new MultiLangRow("accDes1214", "accDes", "1214", "攻撃する度に少しだけお金を盗む。\n複数装備可。", "Steal money every time you attack.", "공격할 때마다 조금 돈을 훔친다", "每当攻击的时偷钱", "每當攻擊的時偷錢", "Robar dinero cada vez que ataques.", "Roubar o dinheiro cada vez que você atacar.") );
Rows.Add( new MultiLangRow("accDes1215", "accDes", "1215", "攻撃する度に少しだけお金を盗む。\n複数装備可。", "Steal money every time you attack.", "공격할 때마다 조금 돈을 훔친다", "每当攻击的时偷钱", "每當攻擊的時偷錢", "Robar dinero cada vez que ataques.", "Roubar o dinheiro cada vez que você atacar.") );
// "Hunger" is left in English inside the Korean and Chinese texts of this row and several rows
// after it. It is stored as written and is not replaced by any word list.
Rows.Add( new MultiLangRow("accDes1216", "accDes", "1216", "お腹の最大値が上がる腕輪。\n複数装備可。", "Max Hunger increase.", "최대 Hunger 증가.", "最大Hunger上升", "最大Hunger上升", "Aumentar MAX Hunger.", "Aumentar a MAX Hunger.") );
// The Japanese text has three lines separated by "\n". The Simplified and Traditional Chinese put
// two sentences on one line, so the number of lines differs by column.
Rows.Add( new MultiLangRow("accDes1217", "accDes", "1217", "お金を食べてお腹がふくれるようになるネックレス。\nお金は入手できなくなる。\n他のネックレスと併用可。", "Eat money and recover Hunger.", "돈을 먹고 Hunger 를 회복", "吃钱,Hunger恢复。钱不能增加。", "吃錢,Hunger恢復。錢不能增加。", "Comer dinero y recuperar Hunger.", "Fome comer o dinheiro e se recuperar Hunger.") );
Rows.Add( new MultiLangRow("accDes1218", "accDes", "1218", "お腹が減りにくくなるブーツ。\n自動回復もしにくくなるので注意。", "Keep your Hunger longer.", "Hunger 감소 어려워진다", "难以肚子饿", "難以肚子餓", "Mantenga Hunger por más tiempo.", "Manter Hunger por mais tempo.") );
Rows.Add( new MultiLangRow("accDes1219", "accDes", "1219", "HPの最大値が上がる腕輪。\n複数装備可。", "Max HP increase.", "최대 HP 증가.", "最大HP上升", "最大HP上升", "Aumentar MAX HP.", "Aumentar MAX HP.") );
// Same three-line Japanese layout as accDes1217; the matching eqpName1220 is a necklace. The
// English, Korean and Iberian columns shorten it to one sentence.
Rows.Add( new MultiLangRow("accDes1220", "accDes", "1220", "お金を取ると回復するようになるネックレス。\nお金は入手できなくなる。\n他のネックレスと併用可。", "Eat money and recover HP.", "돈을 먹고 HP 를 회복", "拿钱成为复苏。钱不会增加。", "拿錢成為複蘇。錢不會增加。", "Comer dinero y recuperar HP.", "Comer dinheiro e recuperar HP.") );
Rows.Add( new MultiLangRow("accDes1221", "accDes", "1221", "自動回復量が増える草冠。\n複数装備可。", "HP regeneration amount increase.", "HP 회복 량 증가.", "自动恢复量的增加", "自動恢復量的增加", "Cantidad HP recuperación automática se incrementa.", "Quantidade de HP recuperação automática é aumentada.") );
// Four of the seven columns hold exactly "EXP x2". The two Chinese columns add their own word
// before "x2".
Rows.Add( new MultiLangRow("accDes1222", "accDes", "1222", "経験値が2倍になるゴーグル。\n複数装備可。", "EXP x2", "EXP x2", "经验值x2", "經驗值x2", "EXP x2", "EXP x2") );
Rows.Add( new MultiLangRow("accDes1223", "accDes", "1223", "お金を取ると経験値が増えるようになるネックレス。\nお金は入手できなくなる。\n他のネックレスと併用可。", "Eat money and get EXP.", "돈을 먹고 EXP를 얻을.", "拿钱成为经验值增加。钱不会增加。", "拿錢成為經驗值增加。錢不會增加。", "Comer dinero y obtener EXP.", "Comer dinheiro e obter EXP.") );
// Unlike most accDes rows, the English, Korean, Spanish and Portuguese texts here also contain
// "\n" and so break over two lines. The Chinese texts in this row stay on one line.
Rows.Add( new MultiLangRow("accDes1224", "accDes", "1224", "巨人になるピアス。\n歩行速度が遅くなり、攻撃力が少し上がる。\n他のピアスと併用すると相殺される。", "Become big.\nSlow speed but Attack increase.", "커진다.\n보행 속도가 늦어져, 공격력이 조금 오른다.", "变成巨人。行走速度慢，攻击力上升。", "變成巨人。行走速度慢，攻擊力上升。", "Ser más grande.\nVelocidad lenta, pero aumento de ataque.", "Ser mais maior.\nvelocidade lenta, mas crescente ataque.") );
Rows.Add( new MultiLangRow("accDes1225", "accDes", "1225", "\u3000小人になるピアス。\n歩行速度が速くなり、防御力が少し下がる。\n他のピアスと併用すると相殺される。", "Become small.\nFast speed but Defence decrease.", "작아진다.\n보행 속도가 빨라져, 방어력이 조금 내린다.", "变成小孩。\n步行速度上升，防御降低。", "變成小孩。\n步行速度上升，防禦降低。", "Ser más pequeño.\nVelocidad rápida, pero disminución de defensa.", "Ser mais menor.\nvelocidade rápida, mas diminuiu defesa.") );
// The Japanese, Korean and English texts are full sentences; the Chinese columns are short
// phrases.
Rows.Add( new MultiLangRow("accDes1226", "accDes", "1226", "武器による攻撃が複数回ヒットするようになる。\n複数装備可。", "Melee attack hits multiple times.", "무기에 의한 공격이 여러 차례 히트 하게 된다.", "用武器攻击几回", "用武器攻擊幾回", "Ataque cuerpo a cuerpo golpeado varias veces.", "Ataque corpo a corpo atingido várias vezes.") );
Rows.Add( new MultiLangRow("accDes1227", "accDes", "1227", "攻撃系アイテムが複数回ヒットするようになる。\n複数装備可。", "Ranged attack by Item hits multiple times.", "공격 아이템이 여러 차례 히트 하게 된다.", "用道具攻击几回", "用道具攻擊幾回", "Atacar con objetos varias veces.", "Atacando com item várias vezes.") );
// accDes1228 and accDes1229 share one pattern: a word followed by " x2" in every column except
// Japanese.
Rows.Add( new MultiLangRow("accDes1228", "accDes", "1228", "拾得するお金が2倍になるゴーグル。\n複数装備可。", "Money x2", "돈 x2", "捡钱x2", "撿錢x2", "Dinero x2", "Dinheiro x2") );
Rows.Add( new MultiLangRow("accDes1229", "accDes", "1229", "拾得するクリスタルが2倍になるゴーグル。\n複数装備可。", "Crystal x2", "크리스탈 x2", "捡水晶x2", "撿水晶x2", "Crystal x2", "Cristal x2") );
// Rows 1230–1233 share the same Korean prefix, "입수 아이템  :", written with two spaces before the
// colon. Any split on a single " : " would not match it.
Rows.Add( new MultiLangRow("accDes1230", "accDes", "1230", "拾得するアイテムが回復系のみになる。\n他のオーブと併用可。", "Pick up item: HP recovery item only.", "입수 아이템  : HP 회복 아이템뿐.", "捡只恢复系道具", "撿只恢復系道具", "Recoger material: Sólo HP recuperación objetos.", "Recolha materiais: Somente items de recuperação HP.") );
// The Korean text ends with a "\n", so the string carries a newline after the sentence.
Rows.Add( new MultiLangRow("accDes1231", "accDes", "1231", "拾得するアイテムが食べ物のみになる。\n他のオーブと併用可。", "Pick up item: Food only.", "입수 아이템  : 음식 뿐.\n", "捡只食物系道具", "撿只食物系道具", "Recoger material: Sólo alimentos.", "Recolha materiais: Somente comida.") );
Rows.Add( new MultiLangRow("accDes1232", "accDes", "1232", "拾得するアイテムが攻撃系のみになる。\n他のオーブと併用可。", "Pick up item: Ranged attack item only.", "입수 아이템  : 공격 아이템뿐 .", "捡只攻击系道具", "撿只攻擊系道具", "Recoger material: Sólo ataque objetos.", "Recolha materiais: Somente ataque items.") );
Rows.Add( new MultiLangRow("accDes1233", "accDes", "1233", "拾得するアイテムが強化素材系のみになる。\n他のオーブと併用可。", "Pick up item: Craft material only.", "입수 아이템  : 강화 아이템뿐.", "捡只强化系道具", "撿只強化系道具", "Recoger material: Sólo Craft materials.", "Recolha materiais: Somente Craft materiais.") );
// itemDes rows, at indices 515 to 619, use the 105 item ids in the same order as itemName. So an
// item's description sits exactly 515 positions after its name: itemName1 at index 0 pairs with
// itemDes1 at 515, and itemName90203 at 104 pairs with itemDes90203 at 619. Inserting an item in
// one block but not the other would break that fixed offset.
Rows.Add( new MultiLangRow("itemDes1", "itemDes", "1", "一般的な薬草。\nそのへんに生えている。", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recuperar HP", "Recuperar HP") );
// itemDes1 to itemDes10 have individual two-line Japanese texts but the same "Recover HP" text in
// every other column.
Rows.Add( new MultiLangRow("itemDes2", "itemDes", "2", "薬草を煎じて作った薬。\n少し苦いけど効きそう。", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recuperar HP", "Recuperar HP") );
Rows.Add( new MultiLangRow("itemDes3", "itemDes", "3", "回復薬をより濃くしたもの。\n結構苦くなってきた。", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recuperar HP", "Recuperar HP") );
Rows.Add( new MultiLangRow("itemDes4", "itemDes", "4", "濃回復薬を熟成させたもの。\nにおいもきつくなってきた。", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recuperar HP", "Recuperar HP") );
Rows.Add( new MultiLangRow("itemDes5", "itemDes", "5", "熟回復薬を蒸留したもの。\n口当たりがなめらかで飲みやすい。", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recuperar HP", "Recuperar HP") );
Rows.Add( new MultiLangRow("itemDes6", "itemDes", "6", "超回復薬で育てた薬草。\n観ているだけで回復しそう。", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recuperar HP", "Recuperar HP") );
Rows.Add( new MultiLangRow("itemDes7", "itemDes", "7", "秘薬草を煎じて作った薬。\n舌がビリビリするけど効きそう。", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recuperar HP", "Recuperar HP") );
Rows.Add( new MultiLangRow("itemDes8", "itemDes", "8", "「極秘」と小さく書いてある秘薬。\nなにが極秘かは不明だけど効く。", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recuperar HP", "Recuperar HP") );
Rows.Add( new MultiLangRow("itemDes9", "itemDes", "9", "秘薬に禁忌の呪文をかけたもの。\n胡散臭いけど確かに効く。", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recuperar HP", "Recuperar HP") );
Rows.Add( new MultiLangRow("itemDes10", "itemDes", "10", "神秘的な雰囲気の秘薬。\n雰囲気だけのはずなのに効果抜群。", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recuperar HP", "Recuperar HP") );
// itemDes101 to itemDes110 are identical in all seven columns, like the itemName rows with the
// same ids.
Rows.Add( new MultiLangRow("itemDes101", "itemDes", "101", "お腹を回復するおにぎり。", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recuperar Hunger", "Recuperar Hunger") );
Rows.Add( new MultiLangRow("itemDes102", "itemDes", "102", "お腹を回復するおにぎり。", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recuperar Hunger", "Recuperar Hunger") );
Rows.Add( new MultiLangRow("itemDes103", "itemDes", "103", "お腹を回復するおにぎり。", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recuperar Hunger", "Recuperar Hunger") );
Rows.Add( new MultiLangRow("itemDes104", "itemDes", "104", "お腹を回復するおにぎり。", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recuperar Hunger", "Recuperar Hunger") );
Rows.Add( new MultiLangRow("itemDes105", "itemDes", "105", "お腹を回復するおにぎり。", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recuperar Hunger", "Recuperar Hunger") );
Rows.Add( new MultiLangRow("itemDes106", "itemDes", "106", "お腹を回復するおにぎり。", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recuperar Hunger", "Recuperar Hunger") );
Rows.Add( new MultiLangRow("itemDes107", "itemDes", "107", "お腹を回復するおにぎり。", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recuperar Hunger", "Recuperar Hunger") );
Rows.Add( new MultiLangRow("itemDes108", "itemDes", "108", "お腹を回復するおにぎり。", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recuperar Hunger", "Recuperar Hunger") );
Rows.Add( new MultiLangRow("itemDes109", "itemDes", "109", "お腹を回復するおにぎり。", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recuperar Hunger", "Recuperar Hunger") );
Rows.Add( new MultiLangRow("itemDes110", "itemDes", "110", "お腹を回復するおにぎり。", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recuperar Hunger", "Recuperar Hunger") );
// From itemDes201 onward, each block of ten shares one Japanese sentence, and every column after
// it reads "Ranged attack" or a translation of it.
Rows.Add( new MultiLangRow("itemDes201", "itemDes", "201", "地面を揺るがす本。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes202", "itemDes", "202", "地面を揺るがす本。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes203", "itemDes", "203", "地面を揺るがす本。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes204", "itemDes", "204", "地面を揺るがす本。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes205", "itemDes", "205", "地面を揺るがす本。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes206", "itemDes", "206", "地面を揺るがす本。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes207", "itemDes", "207", "地面を揺るがす本。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes208", "itemDes", "208", "地面を揺るがす本。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes209", "itemDes", "209", "地面を揺るがす本。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes210", "itemDes", "210", "地面を揺るがす本。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
// The arrow block has the same structure: one Japanese sentence repeated ten times and a shared
// "Ranged attack" in the other columns.
Rows.Add( new MultiLangRow("itemDes301", "itemDes", "301", "まっすぐ飛んでいく矢。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes302", "itemDes", "302", "まっすぐ飛んでいく矢。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes303", "itemDes", "303", "まっすぐ飛んでいく矢。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes304", "itemDes", "304", "まっすぐ飛んでいく矢。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes305", "itemDes", "305", "まっすぐ飛んでいく矢。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes306", "itemDes", "306", "まっすぐ飛んでいく矢。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes307", "itemDes", "307", "まっすぐ飛んでいく矢。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes308", "itemDes", "308", "まっすぐ飛んでいく矢。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes309", "itemDes", "309", "まっすぐ飛んでいく矢。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes310", "itemDes", "310", "まっすぐ飛んでいく矢。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
// The Japanese text of the fire, ice and thunder blocks has two lines separated by "\n". The other
// six columns stay on one line.
Rows.Add( new MultiLangRow("itemDes401", "itemDes", "401", "前方に火の玉を打ち出す杖。\n敵に当たると爆発する。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes402", "itemDes", "402", "前方に火の玉を打ち出す杖。\n敵に当たると爆発する。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes403", "itemDes", "403", "前方に火の玉を打ち出す杖。\n敵に当たると爆発する。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes404", "itemDes", "404", "前方に火の玉を打ち出す杖。\n敵に当たると爆発する。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes405", "itemDes", "405", "前方に火の玉を打ち出す杖。\n敵に当たると爆発する。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes406", "itemDes", "406", "前方に火の玉を打ち出す杖。\n敵に当たると爆発する。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes407", "itemDes", "407", "前方に火の玉を打ち出す杖。\n敵に当たると爆発する。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes408", "itemDes", "408", "前方に火の玉を打ち出す杖。\n敵に当たると爆発する。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes409", "itemDes", "409", "前方に火の玉を打ち出す杖。\n敵に当たると爆発する。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes410", "itemDes", "410", "前方に火の玉を打ち出す杖。\n敵に当たると爆発する。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
// The ice-staff descriptions repeat the same two-line Japanese text across all ten ids 501–510.
Rows.Add( new MultiLangRow("itemDes501", "itemDes", "501", "前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes502", "itemDes", "502", "前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes503", "itemDes", "503", "前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes504", "itemDes", "504", "前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes505", "itemDes", "505", "前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes506", "itemDes", "506", "前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes507", "itemDes", "507", "前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes508", "itemDes", "508", "前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes509", "itemDes", "509", "前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes510", "itemDes", "510", "前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
// Thunder-staff descriptions, ids 601–610, are identical across the block in every column.
Rows.Add( new MultiLangRow("itemDes601", "itemDes", "601", "前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes602", "itemDes", "602", "前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes603", "itemDes", "603", "前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes604", "itemDes", "604", "前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes605", "itemDes", "605", "前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes606", "itemDes", "606", "前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes607", "itemDes", "607", "前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes608", "itemDes", "608", "前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes609", "itemDes", "609", "前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes610", "itemDes", "610", "前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Ataque a distancia", "Ataque à distância") );
// itemDes701 and itemDes702 are the only descriptions in this range whose English texts differ
// from each other, naming weapons and shields versus accessories.
Rows.Add( new MultiLangRow("itemDes701", "itemDes", "701", "装備を鍛錬するための鉄。\n鉱石ひとつにつき+1強化される", "Craft material for Weapons and Shields.", "무기와 방패의 강화 재료.", "强化装备的铁锭", "強化裝備的鐵錠", "Material para armas y escudos.", "Material para armas e escudos.") );
// Both Chinese columns of itemDes702 start with "\n", so those strings begin with an empty first
// line.
Rows.Add( new MultiLangRow("itemDes702", "itemDes", "702", "装飾品を研磨するための薬剤。\n研磨剤ひとつにつき+1強化される", "Craft material for Accesories.", "액세서리의 강화 재료.", "\n强化饰品的药剂", "\n強化飾品的藥劑", "Material para Accesorios.", "Material para Acessórios.") );
// itemDes711 to itemDes719 step a rank digit through each column, where the rank equals id − 710.
// For example, 715 − 710 = 5, and the text reads "Rank5". itemDes720 uses "Max" instead of 10.
Rows.Add( new MultiLangRow("itemDes711", "itemDes", "711", "装備のランクが1に上がる鉱石。", "Rank Equipment up to Rank1.", "장비가 Rank1에 상승", "装备的强化提高到等级1", "裝備的強化提高到等級1", "Equipo subir para Rank1", "Equipamento sobe para Ｒank1") );
Rows.Add( new MultiLangRow("itemDes712", "itemDes", "712", "装備のランクが2に上がる鉱石。", "Rank Equipment up to Rank2.", "장비가 Rank2에 상승", "装备的强化提高到等级2", "裝備的強化提高到等級2", "Equipo subir para Rank2", "Equipamento sobe para Ｒank2") );
Rows.Add( new MultiLangRow("itemDes713", "itemDes", "713", "装備のランクが3に上がる鉱石。", "Rank Equipment up to Rank3.", "장비가 Rank3에 상승", "装备的强化提高到等级3", "裝備的強化提高到等級3", "Equipo subir para Rank3", "Equipamento sobe para Ｒank3") );
Rows.Add( new MultiLangRow("itemDes714", "itemDes", "714", "装備のランクが4に上がる鉱石。", "Rank Equipment up to Rank4.", "장비가 Rank4에 상승", "装备的强化提高到等级4", "裝備的強化提高到等級4", "Equipo subir para Rank4", "Equipamento sobe para Ｒank4") );
Rows.Add( new MultiLangRow("itemDes715", "itemDes", "715", "装備のランクが5に上がる鉱石。", "Rank Equipment up to Rank5.", "장비가 Rank5에 상승", "装备的强化提高到等级5", "裝備的強化提高到等級5", "Equipo subir para Rank5", "Equipamento sobe para Ｒank5") );
Rows.Add( new MultiLangRow("itemDes716", "itemDes", "716", "装備のランクが6に上がる鉱石。", "Rank Equipment up to Rank6.", "장비가 Rank6에 상승", "装备的强化提高到等级6", "裝備的強化提高到等級6", "Equipo subir para Rank6", "Equipamento sobe para Ｒank6") );
Rows.Add( new MultiLangRow("itemDes717", "itemDes", "717", "装備のランクが7に上がる鉱石。", "Rank Equipment up to Rank7.", "장비가 Rank7에 상승", "装备的强化提高到等级7", "裝備的強化提高到等級7", "Equipo subir para Rank7", "Equipamento sobe para Ｒank7") );
Rows.Add( new MultiLangRow("itemDes718", "itemDes", "718", "装備のランクが8に上がる鉱石。", "Rank Equipment up to Rank8.", "장비가 Rank8에 상승", "装备的强化提高到等级8", "裝備的強化提高到等級8", "Equipo subir para Rank8", "Equipamento sobe para Ｒank8") );
Rows.Add( new MultiLangRow("itemDes719", "itemDes", "719", "装備のランクが9に上がる鉱石。", "Rank Equipment up to Rank9.", "장비가 Rank9에 상승", "装备的强化提高到等级9", "裝備的強化提高到等級9", "Equipo subir para Rank9", "Equipamento sobe para Ｒank9") );
Rows.Add( new MultiLangRow("itemDes720", "itemDes", "720", "装備のランクがMaxに上がる鉱石。", "Rank Equipment up to Rank Max.", "장비가 RankMax에 상승", "装备的强化提高到等级Max", "裝備的強化提高到等級Max", "Equipo subir para el máximo Rank.", "Equipamento sobe para máxima Rank.") );
// For itemDes801 to itemDes810 the English rank number equals id − 801, so 801 names Rank0 and 810
// names Rank9. The Japanese and Chinese texts are the same for all ten rows.
Rows.Add( new MultiLangRow("itemDes801", "itemDes", "801", "アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。", "Craft material for Rank0 Items.", "Rank0 아이템에 대한 강화 재료.", "道具性能增加", "道具性能增加", "Material para Rank0 Objetos", "Material para Rank0 items") );
Rows.Add( new MultiLangRow("itemDes802", "itemDes", "802", "アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。", "Craft material for Rank1 Items.", "Rank1 아이템에 대한 강화 재료.", "道具性能增加", "道具性能增加", "Material para Rank1 Objetos", "Material para Rank1 items") );
Rows.Add( new MultiLangRow("itemDes803", "itemDes", "803", "アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。", "Craft material for Rank2 Items.", "Rank2 아이템에 대한 강화 재료.", "道具性能增加", "道具性能增加", "Material para Rank2 Objetos", "Material para Rank2 items") );
Rows.Add( new MultiLangRow("itemDes804", "itemDes", "804", "アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。", "Craft material for Rank3 Items.", "Rank3 아이템에 대한 강화 재료.", "道具性能增加", "道具性能增加", "Material para Rank3 Objetos", "Material para Rank3 items") );
Rows.Add( new MultiLangRow("itemDes805", "itemDes", "805", "アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。", "Craft material for Rank4 Items.", "Rank4 아이템에 대한 강화 재료.", "道具性能增加", "道具性能增加", "Material para Rank4 Objetos", "Material para Rank4 items") );
Rows.Add( new MultiLangRow("itemDes806", "itemDes", "806", "アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。", "Craft material for Rank5 Items.", "Rank5 아이템에 대한 강화 재료.", "道具性能增加", "道具性能增加", "Material para Rank5 Objetos", "Material para Rank5 items") );
Rows.Add( new MultiLangRow("itemDes807", "itemDes", "807", "アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。", "Craft material for Rank6 Items.", "Rank6 아이템에 대한 강화 재료.", "道具性能增加", "道具性能增加", "Material para Rank6 Objetos", "Material para Rank6 items") );
Rows.Add( new MultiLangRow("itemDes808", "itemDes", "808", "アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。", "Craft material for Rank7 Items.", "Rank7 아이템에 대한 강화 재료.", "道具性能增加", "道具性能增加", "Material para Rank7 Objetos", "Material para Rank7 items") );
Rows.Add( new MultiLangRow("itemDes809", "itemDes", "809", "アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。", "Craft material for Rank8 Items.", "Rank8 아이템에 대한 강화 재료.", "道具性能增加", "道具性能增加", "Material para Rank8 Objetos", "Material para Rank8 items") );
Rows.Add( new MultiLangRow("itemDes810", "itemDes", "810", "アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。", "Craft material for Rank9 Items.", "Rank9 아이템에 대한 강화 재료.", "道具性能增加", "道具性能增加", "Material para Rank9 Objetos", "Material para Rank9 items") );
// The wind-staff descriptions keep the same layout as the other staffs. Here the Spanish column
// reads "Atacar a distancia.", with a period, while the other blocks use "Ataque a distancia".
Rows.Add( new MultiLangRow("itemDes1001", "itemDes", "1001", "前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Atacar a distancia.", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes1002", "itemDes", "1002", "前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Atacar a distancia.", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes1003", "itemDes", "1003", "前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Atacar a distancia.", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes1004", "itemDes", "1004", "前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Atacar a distancia.", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes1005", "itemDes", "1005", "前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Atacar a distancia.", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes1006", "itemDes", "1006", "前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Atacar a distancia.", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes1007", "itemDes", "1007", "前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Atacar a distancia.", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes1008", "itemDes", "1008", "前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Atacar a distancia.", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes1009", "itemDes", "1009", "前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Atacar a distancia.", "Ataque à distância") );
Rows.Add( new MultiLangRow("itemDes1010", "itemDes", "1010", "前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。", "Ranged attack", "원거리 공격", "攻击的道具", "攻擊的道具", "Atacar a distancia.", "Ataque à distância") );
// The three high-id descriptions embed markup such as <color=red>…</color> inside the strings. The
// tags are ordinary characters in the data and only change the look where the component that draws
// the text interprets them. The numbers "20,000G" and "100" are literal text, not values taken
// from any field.
Rows.Add( new MultiLangRow("itemDes90001", "itemDes", "90001", "<color=red>※外部サイトに飛びます！</color>\nつぶやくと良いことが起きる幸せの青い鳥。\n20,000Gとクリスタル100個がもらえます。", "<color=red>Will jump to external site.</color>\nYou will get 20,000G and 100 Crystal if you tweet.", "<color=red>외부 사이트로 이동합니다!</color>\n행복을 가져오는 푸른 새.\n20,000 G와 100 크리스탈을 얻을 수 있습니다.", "<color=red>移到外部網站！</color>\n幸福青鸟。鸣叫了之后，好事发生。\n20,000G和100水晶到手。", "<color=red>移到外部網站！ </color>\n幸福青鳥。鳴叫了之後，好事發生。\n20,000G和100水晶到手。", "<color=red> Saltará a un sitio externo. </color>\nObtendrá 20.000G y 100 Cristals si usted pia.", "<color=red>Saltar para um site externo.</color>\nSe você tweet, você obterá 100 Cristais e 20.000G.") );
Rows.Add( new MultiLangRow("itemDes90102", "itemDes", "90102", "<color=red>※外部サイトに飛びます！</color>\n書き込むと良いことが起きる不思議な本。\n20,000Gとクリスタル100個がもらえます。", "<color=red>Will jump to external site.</color>\nYou will get 20,000G and 100 Crystal if you write something.", "<color=red>외부 사이트로 이동합니다!</color>\n아주 이상한 책.\n쓴 후 20,000 G와 100 크리스탈을 얻을 수 있습니다.", "<color=red>移到外部網站！</color>\n神秘的書。写作了之后，好事发生。\n20,000G和100水晶到手。", "<color=red>移到外部網站！ </color>\n神秘的書。寫作了之後，好事發生。\n20,000G和100水晶到手。", "<color=red>Saltará a un sitio externo.</color>\nSi escribes algo, se puede obtener 20.000G y 100 Cristals.", "<color=red>Saltar para um site externo.</color>\nSe você escrever algo, você pode receber 20.000G e 100 Cristais.") );
// In itemDes90203 the Japanese, Korean and Chinese texts start with a <color=red> tag, while the
// English, Spanish and Portuguese texts have no tag. Code cannot assume that every column carries
// the same markup.
Rows.Add( new MultiLangRow("itemDes90203", "itemDes", "90203", "<color=red>※動画広告が再生されます！</color>\n眺めているだけで良いことが起きる卵。\n最下到達階に応じたお金と\nクリスタルがもらえます。", "You will get Money and Crystal if you watch Ad. Amount of Reward will depend on Best Floor that you reached.", "<color=red>동영상 광고가 재생됩니다!</color>\n바라보는 것만으로, 좋은 것이 일어납니다.최하 도달층에 따라 돈과 크리스탈을 받을 수 있습니다.", "<color=red>视频广告将发挥！</color>\n金蛋带来幸福。看了之后，好事发生。\n根据最低到达楼层的结果，得到的钱和水晶。", "<color=red>視頻廣告將發揮！ </color>\n金蛋帶來幸福。看了之後，好事發生。\n根據最低到達樓層的結果，得到的錢和水晶。", "Puede obtener dinero y cristales si ver el anuncio. cantidad de recompensa dependerá piso llegó.", "Você pode obter dinheiro e cristais se você assistir anúncio. Quantidade de recompensa dependerá andar você chegou.") );
// propName rows sit at indices 620 to 652 for ids 1–33, and propName34 appears at the end. Some
// Japanese labels are themselves Latin, such as "ATK+". Spacing is not the same across columns:
// the English "ATK +" has a space that the Japanese "ATK+" lacks, so comparing labels across
// columns with exact string equality would not match.
Rows.Add( new MultiLangRow("propName1", "propName", "1", "ATK+", "ATK +", "ATK +", "ATK +", "ATK +", "ATK +", "ATK +") );
Rows.Add( new MultiLangRow("propName2", "propName", "2", "ATK-", "ATK-", "ATK-", "ATK-", "ATK-", "ATK-", "ATK-") );
Rows.Add( new MultiLangRow("propName3", "propName", "3", "ATKx", "ATKx", "ATKx", "ATKx", "ATKx", "ATKx", "ATKx") );
Rows.Add( new MultiLangRow("propName4", "propName", "4", "DEF+", "DEF +", "DEF +", "DEF +", "DEF +", "DEF +", "DEF +") );
Rows.Add( new MultiLangRow("propName5", "propName", "5", "DEF-", "DEF-", "DEF-", "DEF-", "DEF-", "DEF-", "DEF-") );
Rows.Add( new MultiLangRow("propName6", "propName", "6", "DEFx", "DEFx", "DEFx", "DEFx", "DEFx", "DEFx", "DEFx") );
// propName7 has a Japanese label while propName8 keeps "RANGE-" in Japanese too. propName9 and
// propName10 follow the same split with "FRQ".
Rows.Add( new MultiLangRow("propName7", "propName", "7", "射程+", "RANGE+", "RANGE+", "RANGE +", "RANGE+", "RANGE +", "RANGE +") );
Rows.Add( new MultiLangRow("propName8", "propName", "8", "RANGE-", "RANGE-", "RANGE-", "RANGE-", "RANGE-", "RANGE-", "RANGE-") );
Rows.Add( new MultiLangRow("propName9", "propName", "9", "攻撃頻度+", "FRQ+", "FRQ+", "FRQ +", "FRQ+", "FRQ +", "FRQ +") );
Rows.Add( new MultiLangRow("propName10", "propName", "10", "FRQ-", "FRQ-", "FRQ-", "FRQ-", "FRQ-", "FRQ-", "FRQ-") );
// From propName11 on, columns two through seven hold identical English text; only the Japanese
// column is translated. Editing the English label of one of these rows without editing the other
// five columns would leave them out of step.
Rows.Add( new MultiLangRow("propName11", "propName", "11", "臆病", "Distance", "Distance", "Distance", "Distance", "Distance", "Distance") );
Rows.Add( new MultiLangRow("propName12", "propName", "12", "気配ゼロ", "Sign zero", "Sign zero", "Sign zero", "Sign zero", "Sign zero", "Sign zero") );
Rows.Add( new MultiLangRow("propName13", "propName", "13", "スリ", "Pickpocket", "Pickpocket", "Pickpocket", "Pickpocket", "Pickpocket", "Pickpocket") );
Rows.Add( new MultiLangRow("propName14", "propName", "14", "スリ+", "Pickpocket+", "Pickpocket+", "Pickpocket+", "Pickpocket+", "Pickpocket+", "Pickpocket+") );
Rows.Add( new MultiLangRow("propName15", "propName", "15", "伝説のスリ師", "Pickpocket++", "Pickpocket++", "Pickpocket++", "Pickpocket++", "Pickpocket++", "Pickpocket++") );
// propName16 to propName33 name effects that the accDes rows 1216–1233 describe. The ids are
// offset by 1200, so propName16 lines up with accDes1216, but that link exists only as matching
// numbers in the data.
Rows.Add( new MultiLangRow("propName16", "propName", "16", "お腹+", "Hunger+", "Hunger+", "Hunger+", "Hunger+", "Hunger+", "Hunger+") );
Rows.Add( new MultiLangRow("propName17", "propName", "17", "金喰い", "Eat money", "Eat money", "Eat money", "Eat money", "Eat money", "Eat money") );
Rows.Add( new MultiLangRow("propName18", "propName", "18", "省エネ", "Eco", "Eco", "Eco", "Eco", "Eco", "Eco") );
Rows.Add( new MultiLangRow("propName19", "propName", "19", "HP+", "HP+", "HP+", "HP+", "HP+", "HP+", "HP+") );
Rows.Add( new MultiLangRow("propName20", "propName", "20", "金で回復", "Money recover", "Money recover", "Money recover", "Money recover", "Money recover", "Money recover") );
Rows.Add( new MultiLangRow("propName21", "propName", "21", "自然治癒+", "Regeneration+", "Regeneration+", "Regeneration+", "Regeneration+", "Regeneration+", "Regeneration+") );
Rows.Add( new MultiLangRow("propName22", "propName", "22", "経験+", "EXP+", "EXP+", "EXP+", "EXP+", "EXP+", "EXP+") );
Rows.Add( new MultiLangRow("propName23", "propName", "23", "金で経験", "Money EXP", "Money EXP", "Money EXP", "Money EXP", "Money EXP", "Money EXP") );
// "Big" and "Small" are the whole label in six columns, and only the Japanese column spells out
// the effect.
Rows.Add( new MultiLangRow("propName24", "propName", "24", "巨人化", "Big", "Big", "Big", "Big", "Big", "Big") );
Rows.Add( new MultiLangRow("propName25", "propName", "25", "小人化", "Small", "Small", "Small", "Small", "Small", "Small") );
Rows.Add( new MultiLangRow("propName26", "propName", "26", "多段Hit", "Multi hit", "Multi hit", "Multi hit", "Multi hit", "Multi hit", "Multi hit") );
Rows.Add( new MultiLangRow("propName27", "propName", "27", "アイテム多段Hit", "Item multi hit", "Item multi hit", "Item multi hit", "Item multi hit", "Item multi hit", "Item multi hit") );
Rows.Add( new MultiLangRow("propName28", "propName", "28", "お金+", "Money+", "Money+", "Money+", "Money+", "Money+", "Money+") );
Rows.Add( new MultiLangRow("propName29", "propName", "29", "クリスタル+", "Crystal+", "Crystal+", "Crystal+", "Crystal+", "Crystal+", "Crystal+") );
// propName30 to propName33 end with "only" in English. Their Japanese labels are short forms of
// the accDes1230–1233 texts.
Rows.Add( new MultiLangRow("propName30", "propName", "30", "回復のみ", "HP Recovery only", "HP Recovery only", "HP Recovery only", "HP Recovery only", "HP Recovery only", "HP Recovery only") );
Rows.Add( new MultiLangRow("propName31", "propName", "31", "食物のみ", "Food only", "Food only", "Food only", "Food only", "Food only", "Food only") );
Rows.Add( new MultiLangRow("propName32", "propName", "32", "攻撃系のみ", "Attack item only", "Attack item only", "Attack item only", "Attack item only", "Attack item only", "Attack item only") );
Rows.Add( new MultiLangRow("propName33", "propName", "33", "素材のみ", "Material only", "Material only", "Material only", "Material only", "Material only", "Material only") );
// effectName rows, at indices 653 to 757, follow the same 105 ids in the same order as itemName
// and itemDes, so the three categories stay in step. For an item at index i in the itemName block,
// its description is at i + 515 and its effect at i + 653. For example, itemName301 is at 30,
// itemDes301 at 545 and effectName301 at 683.
Rows.Add( new MultiLangRow("effectName1", "effectName", "1", "HP回復", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recupera HP", "Recupera HP") );
Rows.Add( new MultiLangRow("effectName2", "effectName", "2", "HP回復", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recupera HP", "Recupera HP") );
Rows.Add( new MultiLangRow("effectName3", "effectName", "3", "HP回復", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recupera HP", "Recupera HP") );
Rows.Add( new MultiLangRow("effectName4", "effectName", "4", "HP回復", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recupera HP", "Recupera HP") );
Rows.Add( new MultiLangRow("effectName5", "effectName", "5", "HP回復", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recupera HP", "Recupera HP") );
Rows.Add( new MultiLangRow("effectName6", "effectName", "6", "HP回復", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recupera HP", "Recupera HP") );
Rows.Add( new MultiLangRow("effectName7", "effectName", "7", "HP回復", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recupera HP", "Recupera HP") );
Rows.Add( new MultiLangRow("effectName8", "effectName", "8", "HP回復", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recupera HP", "Recupera HP") );
Rows.Add( new MultiLangRow("effectName9", "effectName", "9", "HP回復", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recupera HP", "Recupera HP") );
Rows.Add( new MultiLangRow("effectName10", "effectName", "10", "HP回復", "Recover HP", "HP 회복", "HP恢复", "HP恢復", "Recupera HP", "Recupera HP") );
// The hunger block has the same shape as the HP block: one label repeated ten times, with "Hunger"
// left in English inside the Korean and Chinese texts.
Rows.Add( new MultiLangRow("effectName101", "effectName", "101", "満腹度回復", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recupera Hunger", "Recupera Hunger") );
Rows.Add( new MultiLangRow("effectName102", "effectName", "102", "満腹度回復", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recupera Hunger", "Recupera Hunger") );
Rows.Add( new MultiLangRow("effectName103", "effectName", "103", "満腹度回復", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recupera Hunger", "Recupera Hunger") );
Rows.Add( new MultiLangRow("effectName104", "effectName", "104", "満腹度回復", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recupera Hunger", "Recupera Hunger") );
Rows.Add( new MultiLangRow("effectName105", "effectName", "105", "満腹度回復", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recupera Hunger", "Recupera Hunger") );
Rows.Add( new MultiLangRow("effectName106", "effectName", "106", "満腹度回復", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recupera Hunger", "Recupera Hunger") );
Rows.Add( new MultiLangRow("effectName107", "effectName", "107", "満腹度回復", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recupera Hunger", "Recupera Hunger") );
Rows.Add( new MultiLangRow("effectName108", "effectName", "108", "満腹度回復", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recupera Hunger", "Recupera Hunger") );
Rows.Add( new MultiLangRow("effectName109", "effectName", "109", "満腹度回復", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recupera Hunger", "Recupera Hunger") );
Rows.Add( new MultiLangRow("effectName110", "effectName", "110", "満腹度回復", "Recover Hunger", "Hunger 회복", "Hunger恢复", "Hunger恢復", "Recupera Hunger", "Recupera Hunger") );
// Blocks 201–210 and 301–310 both read "Ranged" in English, Korean, Spanish and Portuguese, while
// the Japanese and Chinese texts tell them apart. The English label alone does not show which
// block a row belongs to.
Rows.Add( new MultiLangRow("effectName201", "effectName", "201", "全体", "Ranged", "원거리", "整个", "整個", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName202", "effectName", "202", "全体", "Ranged", "원거리", "整个", "整個", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName203", "effectName", "203", "全体", "Ranged", "원거리", "整个", "整個", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName204", "effectName", "204", "全体", "Ranged", "원거리", "整个", "整個", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName205", "effectName", "205", "全体", "Ranged", "원거리", "整个", "整個", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName206", "effectName", "206", "全体", "Ranged", "원거리", "整个", "整個", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName207", "effectName", "207", "全体", "Ranged", "원거리", "整个", "整個", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName208", "effectName", "208", "全体", "Ranged", "원거리", "整个", "整個", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName209", "effectName", "209", "全体", "Ranged", "원거리", "整个", "整個", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName210", "effectName", "210", "全体", "Ranged", "원거리", "整个", "整個", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName301", "effectName", "301", "単体", "Ranged", "원거리", "简单", "簡單", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName302", "effectName", "302", "単体", "Ranged", "원거리", "简单", "簡單", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName303", "effectName", "303", "単体", "Ranged", "원거리", "简单", "簡單", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName304", "effectName", "304", "単体", "Ranged", "원거리", "简单", "簡單", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName305", "effectName", "305", "単体", "Ranged", "원거리", "简单", "簡單", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName306", "effectName", "306", "単体", "Ranged", "원거리", "简单", "簡單", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName307", "effectName", "307", "単体", "Ranged", "원거리", "简单", "簡單", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName308", "effectName", "308", "単体", "Ranged", "원거리", "简单", "簡單", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName309", "effectName", "309", "単体", "Ranged", "원거리", "简单", "簡單", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName310", "effectName", "310", "単体", "Ranged", "원거리", "简单", "簡單", "A distancia", "A distância") );
// The effect names for ids 401–410, 501–510, 601–610 and 1001–1010 wrap the element word in
// <color=…> tags in the Japanese and both Chinese columns. The other four columns are plain
// "Ranged" text without markup. The Chinese strings put a space where the Japanese uses "・".
Rows.Add( new MultiLangRow("effectName401", "effectName", "401", "<color=red>火</color>・爆発", "Ranged", "원거리", "<color=red>火</color> 爆炸", "<color=red>火</color> 爆炸", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName402", "effectName", "402", "<color=red>火</color>・爆発", "Ranged", "원거리", "<color=red>火</color> 爆炸", "<color=red>火</color> 爆炸", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName403", "effectName", "403", "<color=red>火</color>・爆発", "Ranged", "원거리", "<color=red>火</color> 爆炸", "<color=red>火</color> 爆炸", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName404", "effectName", "404", "<color=red>火</color>・爆発", "Ranged", "원거리", "<color=red>火</color> 爆炸", "<color=red>火</color> 爆炸", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName405", "effectName", "405", "<color=red>火</color>・爆発", "Ranged", "원거리", "<color=red>火</color> 爆炸", "<color=red>火</color> 爆炸", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName406", "effectName", "406", "<color=red>火</color>・爆発", "Ranged", "원거리", "<color=red>火</color> 爆炸", "<color=red>火</color> 爆炸", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName407", "effectName", "407", "<color=red>火</color>・爆発", "Ranged", "원거리", "<color=red>火</color> 爆炸", "<color=red>火</color> 爆炸", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName408", "effectName", "408", "<color=red>火</color>・爆発", "Ranged", "원거리", "<color=red>火</color> 爆炸", "<color=red>火</color> 爆炸", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName409", "effectName", "409", "<color=red>火</color>・爆発", "Ranged", "원거리", "<color=red>火</color> 爆炸", "<color=red>火</color> 爆炸", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName410", "effectName", "410", "<color=red>火</color>・爆発", "Ranged", "원거리", "<color=red>火</color> 爆炸", "<color=red>火</color> 爆炸", "A distancia", "A distância") );
// The ice rows use the colour name cyan, the thunder rows yellow and the wind rows lime. Each
// value appears only inside the string data.
Rows.Add( new MultiLangRow("effectName501", "effectName", "501", "<color=cyan>氷</color>・少し貫通", "Ranged", "원거리", "<color=cyan>冰</color> 通过小", "<color=cyan>冰</color> 通過小", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName502", "effectName", "502", "<color=cyan>氷</color>・少し貫通", "Ranged", "원거리", "<color=cyan>冰</color> 通过小", "<color=cyan>冰</color> 通過小", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName503", "effectName", "503", "<color=cyan>氷</color>・少し貫通", "Ranged", "원거리", "<color=cyan>冰</color> 通过小", "<color=cyan>冰</color> 通過小", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName504", "effectName", "504", "<color=cyan>氷</color>・少し貫通", "Ranged", "원거리", "<color=cyan>冰</color> 通过小", "<color=cyan>冰</color> 通過小", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName505", "effectName", "505", "<color=cyan>氷</color>・少し貫通", "Ranged", "원거리", "<color=cyan>冰</color> 通过小", "<color=cyan>冰</color> 通過小", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName506", "effectName", "506", "<color=cyan>氷</color>・少し貫通", "Ranged", "원거리", "<color=cyan>冰</color> 通过小", "<color=cyan>冰</color> 通過小", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName507", "effectName", "507", "<color=cyan>氷</color>・少し貫通", "Ranged", "원거리", "<color=cyan>冰</color> 通过小", "<color=cyan>冰</color> 通過小", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName508", "effectName", "508", "<color=cyan>氷</color>・少し貫通", "Ranged", "원거리", "<color=cyan>冰</color> 通过小", "<color=cyan>冰</color> 通過小", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName509", "effectName", "509", "<color=cyan>氷</color>・少し貫通", "Ranged", "원거리", "<color=cyan>冰</color> 通过小", "<color=cyan>冰</color> 通過小", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName510", "effectName", "510", "<color=cyan>氷</color>・少し貫通", "Ranged", "원거리", "<color=cyan>冰</color> 通过小", "<color=cyan>冰</color> 通過小", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName601", "effectName", "601", "<color=yellow>雷</color>・範囲", "Ranged", "원거리", "<color=yellow>雷</color> 范围", "<color=yellow>雷</color> 範圍", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName602", "effectName", "602", "<color=yellow>雷</color>・範囲", "Ranged", "원거리", "<color=yellow>雷</color> 范围", "<color=yellow>雷</color> 範圍", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName603", "effectName", "603", "<color=yellow>雷</color>・範囲", "Ranged", "원거리", "<color=yellow>雷</color> 范围", "<color=yellow>雷</color> 範圍", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName604", "effectName", "604", "<color=yellow>雷</color>・範囲", "Ranged", "원거리", "<color=yellow>雷</color> 范围", "<color=yellow>雷</color> 範圍", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName605", "effectName", "605", "<color=yellow>雷</color>・範囲", "Ranged", "원거리", "<color=yellow>雷</color> 范围", "<color=yellow>雷</color> 範圍", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName606", "effectName", "606", "<color=yellow>雷</color>・範囲", "Ranged", "원거리", "<color=yellow>雷</color> 范围", "<color=yellow>雷</color> 範圍", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName607", "effectName", "607", "<color=yellow>雷</color>・範囲", "Ranged", "원거리", "<color=yellow>雷</color> 范围", "<color=yellow>雷</color> 範圍", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName608", "effectName", "608", "<color=yellow>雷</color>・範囲", "Ranged", "원거리", "<color=yellow>雷</color> 范围", "<color=yellow>雷</color> 範圍", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName609", "effectName", "609", "<color=yellow>雷</color>・範囲", "Ranged", "원거리", "<color=yellow>雷</color> 范围", "<color=yellow>雷</color> 範圍", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName610", "effectName", "610", "<color=yellow>雷</color>・範囲", "Ranged", "원거리", "<color=yellow>雷</color> 范围", "<color=yellow>雷</color> 範圍", "A distancia", "A distância") );
// effectName701 and effectName702 differ in Japanese and Chinese but both read "Material" in the
// Latin-script columns.
Rows.Add( new MultiLangRow("effectName701", "effectName", "701", "鍛錬", "Material", "재료", "训练", "訓練", "Material", "Material") );
Rows.Add( new MultiLangRow("effectName702", "effectName", "702", "研磨", "Material", "재료", "抛光", "拋光", "Material", "Material") );
// effectName711 to effectName720 are identical in every column. The rank each one reaches appears
// only in the matching itemDes row.
Rows.Add( new MultiLangRow("effectName711", "effectName", "711", "Rankアップ", "Rank up", "Rank up", "等級up", "等級up", "Rank up", "Rank up") );
Rows.Add( new MultiLangRow("effectName712", "effectName", "712", "Rankアップ", "Rank up", "Rank up", "等級up", "等級up", "Rank up", "Rank up") );
Rows.Add( new MultiLangRow("effectName713", "effectName", "713", "Rankアップ", "Rank up", "Rank up", "等級up", "等級up", "Rank up", "Rank up") );
Rows.Add( new MultiLangRow("effectName714", "effectName", "714", "Rankアップ", "Rank up", "Rank up", "等級up", "等級up", "Rank up", "Rank up") );
Rows.Add( new MultiLangRow("effectName715", "effectName", "715", "Rankアップ", "Rank up", "Rank up", "等級up", "等級up", "Rank up", "Rank up") );
Rows.Add( new MultiLangRow("effectName716", "effectName", "716", "Rankアップ", "Rank up", "Rank up", "等級up", "等級up", "Rank up", "Rank up") );
Rows.Add( new MultiLangRow("effectName717", "effectName", "717", "Rankアップ", "Rank up", "Rank up", "等級up", "等級up", "Rank up", "Rank up") );
Rows.Add( new MultiLangRow("effectName718", "effectName", "718", "Rankアップ", "Rank up", "Rank up", "等級up", "等級up", "Rank up", "Rank up") );
Rows.Add( new MultiLangRow("effectName719", "effectName", "719", "Rankアップ", "Rank up", "Rank up", "等級up", "等級up", "Rank up", "Rank up") );
Rows.Add( new MultiLangRow("effectName720", "effectName", "720", "Rankアップ", "Rank up", "Rank up", "等級up", "等級up", "Rank up", "Rank up") );
// effectName801 to effectName810 are identical in every column. They mix an English "up" into the
// Chinese texts.
Rows.Add( new MultiLangRow("effectName801", "effectName", "801", "性能アップ", "Material", "재료", "性能up", "性能up", "Material", "Material") );
Rows.Add( new MultiLangRow("effectName802", "effectName", "802", "性能アップ", "Material", "재료", "性能up", "性能up", "Material", "Material") );
Rows.Add( new MultiLangRow("effectName803", "effectName", "803", "性能アップ", "Material", "재료", "性能up", "性能up", "Material", "Material") );
Rows.Add( new MultiLangRow("effectName804", "effectName", "804", "性能アップ", "Material", "재료", "性能up", "性能up", "Material", "Material") );
Rows.Add( new MultiLangRow("effectName805", "effectName", "805", "性能アップ", "Material", "재료", "性能up", "性能up", "Material", "Material") );
Rows.Add( new MultiLangRow("effectName806", "effectName", "806", "性能アップ", "Material", "재료", "性能up", "性能up", "Material", "Material") );
Rows.Add( new MultiLangRow("effectName807", "effectName", "807", "性能アップ", "Material", "재료", "性能up", "性能up", "Material", "Material") );
Rows.Add( new MultiLangRow("effectName808", "effectName", "808", "性能アップ", "Material", "재료", "性能up", "性能up", "Material", "Material") );
Rows.Add( new MultiLangRow("effectName809", "effectName", "809", "性能アップ", "Material", "재료", "性能up", "性能up", "Material", "Material") );
Rows.Add( new MultiLangRow("effectName810", "effectName", "810", "性能アップ", "Material", "재료", "性能up", "性能up", "Material", "Material") );
// Wind effects, ids 1001–1010, use the same tag layout as the fire, ice and thunder effects.
Rows.Add( new MultiLangRow("effectName1001", "effectName", "1001", "<color=lime>風</color>・貫通", "Ranged", "원거리", "<color=lime>风</color> 通过", "<color=lime>風</color> 通過", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName1002", "effectName", "1002", "<color=lime>風</color>・貫通", "Ranged", "원거리", "<color=lime>风</color> 通过", "<color=lime>風</color> 通過", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName1003", "effectName", "1003", "<color=lime>風</color>・貫通", "Ranged", "원거리", "<color=lime>风</color> 通过", "<color=lime>風</color> 通過", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName1004", "effectName", "1004", "<color=lime>風</color>・貫通", "Ranged", "원거리", "<color=lime>风</color> 通过", "<color=lime>風</color> 通過", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName1005", "effectName", "1005", "<color=lime>風</color>・貫通", "Ranged", "원거리", "<color=lime>风</color> 通过", "<color=lime>風</color> 通過", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName1006", "effectName", "1006", "<color=lime>風</color>・貫通", "Ranged", "원거리", "<color=lime>风</color> 通过", "<color=lime>風</color> 通過", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName1007", "effectName", "1007", "<color=lime>風</color>・貫通", "Ranged", "원거리", "<color=lime>风</color> 通过", "<color=lime>風</color> 通過", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName1008", "effectName", "1008", "<color=lime>風</color>・貫通", "Ranged", "원거리", "<color=lime>风</color> 通过", "<color=lime>風</color> 通過", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName1009", "effectName", "1009", "<color=lime>風</color>・貫通", "Ranged", "원거리", "<color=lime>风</color> 通过", "<color=lime>風</color> 通過", "A distancia", "A distância") );
Rows.Add( new MultiLangRow("effectName1010", "effectName", "1010", "<color=lime>風</color>・貫通", "Ranged", "원거리", "<color=lime>风</color> 通过", "<color=lime>風</color> 通過", "A distancia", "A distância") );
// The three reward effects close the effectName block at index 757, matching the last three item
// ids 90001, 90102 and 90203.
Rows.Add( new MultiLangRow("effectName90001", "effectName", "90001", "報酬", "Reward", "보상", "报酬", "報酬", "Recompensa", "Recompensa") );
Rows.Add( new MultiLangRow("effectName90102", "effectName", "90102", "報酬", "Reward", "보상", "报酬", "報酬", "Recompensa", "Recompensa") );
Rows.Add( new MultiLangRow("effectName90203", "effectName", "90203", "報酬", "Reward", "보상", "报酬", "報酬", "Recompensa", "Recompensa") );
// menuBtn rows sit at indices 758 to 767. menuBtn4 and menuBtn5 have different Japanese text, but
// in every other column both show "Shortcut" or its translation, so two different buttons share a
// label outside Japanese. menuBtn7 and menuBtn10 are identical in every column except Japanese.
Rows.Add( new MultiLangRow("menuBtn1", "menuBtn", "1", "装備する", "Equip", "장비", "装备", "裝備", "Equipo", "Equip") );
Rows.Add( new MultiLangRow("menuBtn2", "menuBtn", "2", "外す", "Remove", "벗는다", "卸下", "卸下", "Quitar", "Ｒemover") );
Rows.Add( new MultiLangRow("menuBtn3", "menuBtn", "3", "使う", "Use", "사용", "使用", "使用", "Utilizar", "Usa") );
// The Japanese label mixes a "\n" newline with a <size=6>…</size> tag, so it forms two lines and
// the tagged second line is marked smaller. The tag stays literal text in the stored string.
Rows.Add( new MultiLangRow("menuBtn4", "menuBtn", "4", "SC登録\n<size=6>ショートカット</size>", "Shortcut", "바로 가기", "捷径", "捷徑", "Atajo", "Atalho") );
Rows.Add( new MultiLangRow("menuBtn5", "menuBtn", "5", "SC解除\n<size=6>ショートカット</size>", "Shortcut", "바로 가기", "捷径", "捷徑", "Atajo", "Atalho") );
Rows.Add( new MultiLangRow("menuBtn6", "menuBtn", "6", "売る", "Sell", "팔다", "出售", "出售", "Vender", "Vender") );
Rows.Add( new MultiLangRow("menuBtn7", "menuBtn", "7", "閉じる", "Cancel", "취소", "取消", "取消", "Cancelar", "Cancelar") );
Rows.Add( new MultiLangRow("menuBtn8", "menuBtn", "8", "購入", "Purchase", "구매", "购买", "購買", "Comprar", "Comprar") );
// A "\n" splits the two-word Japanese label into two lines. The other columns have no break.
Rows.Add( new MultiLangRow("menuBtn9", "menuBtn", "9", "まとめ\n買い", "Bulk", "많이 구입", "批量购买", "批量購買", "Comprar mucho", "Comprar um lote") );
Rows.Add( new MultiLangRow("menuBtn10", "menuBtn", "10", "戻る", "Cancel", "취소", "取消", "取消", "Cancelar", "Cancelar") );
// eventMsg1 holds a fragment with no {0} placeholder, so any name shown with it has to be joined
// outside this string. In Japanese the fragment follows the name, while in English it comes before
// it, so a single join order cannot suit both columns.
Rows.Add( new MultiLangRow("eventMsg1", "eventMsg", "1", "へようこそ", "Welcome to", "에 오신 것을", "欢迎到", "歡迎到", "Bienvenido a", "Bem vindo a") );
// eventMsg2 is a complete sentence in every column and needs no other text joined to it.
Rows.Add( new MultiLangRow("eventMsg2", "eventMsg", "2", "これをあげます", "This is for you.", "이거 줄게.", "这个送给你", "這個送給你", "Esto es para ti.", "Isto é para você.") );
// battleLog rows sit at indices 768 to 774, seven short messages with ids 1–7 and no gaps.
Rows.Add( new MultiLangRow("battleLog1", "battleLog", "1", "敵を倒した", "Defeated", "승리", "打倒了敌人", "打倒了敵人", "Derrotado", "Derrotado") );
Rows.Add( new MultiLangRow("battleLog2", "battleLog", "2", "ダメージをうけた", "Damage", "데미지를 받았다", "受到了伤害", "受到了傷害", "Daño", "Dano") );
// The Spanish and Portuguese texts put a space before "...", while the Korean and English texts do
// not.
Rows.Add( new MultiLangRow("battleLog3", "battleLog", "3", "力尽きた", "You died...", "죽었다 ...", "你死了...", "你死了...", "Usted murió ...", "Você morreu ...") );
Rows.Add( new MultiLangRow("battleLog4", "battleLog", "4", "空腹だ!", "I'm starving!", "배가 고프다!", "我饿了！", "我餓了！", "¡Tengo hambre!", "Tenho fome!") );
Rows.Add( new MultiLangRow("battleLog5", "battleLog", "5", "アイテム入手", "Got item", "아이템 입수", "得到道具", "得到道具", "¡Objetos conseguido!", "Obtido items!") );
Rows.Add( new MultiLangRow("battleLog6", "battleLog", "6", "持ち物がいっぱいです", "Inventory is Full", "소지품이 가득합니다", "物品数量到上限", "物品數量到上限", "Inventario está lleno", "Inventário está cheio") );
Rows.Add( new MultiLangRow("battleLog7", "battleLog", "7", "レベルアップ", "Level up", "레벨 업", "升级", "升級", "Level up", "Level up") );
// flexMsg rows sit at indices 775 to 792, ids 1–18 with no gaps.
Rows.Add( new MultiLangRow("flexMsg1", "flexMsg", "1", "場所を選択してください", "Please select a place", "장소를 선택하세요", "请选择一个地方。", "請選擇一個地方。", "Por favor, seleccione un lugar", "Por favor seleccione um lugar") );
// flexMsg2 and flexMsg3 share the same second word in Japanese and in both Chinese columns.
Rows.Add( new MultiLangRow("flexMsg2", "flexMsg", "2", "放置報酬", "Idle Reward", "방치 보수", "放置报酬", "放置報酬", "Recompensa por estar inactivo", "Recompensa para ser inativo") );
Rows.Add( new MultiLangRow("flexMsg3", "flexMsg", "3", "広告報酬", "Ad Reward", "광고 보수", "广告报酬", "廣告報酬", "Recompensa ad", "Recompensa ad") );
Rows.Add( new MultiLangRow("flexMsg4", "flexMsg", "4", "売却しました", "Sold", "매각했습니다", "出售了", "出售了", "Vendido", "Vendido") );
Rows.Add( new MultiLangRow("flexMsg5", "flexMsg", "5", "購入しました", "Purchase", "구입했습니다", "购买了", "購買了", "Comprado", "Comprado") );
Rows.Add( new MultiLangRow("flexMsg6", "flexMsg", "6", "お金が足りません", "Not enough money.", "돈이 충분치 않다.", "没有足够的銭", "沒有足夠的銭", "Dinero insuficiente.", "Dinheiro insuficiente.") );
Rows.Add( new MultiLangRow("flexMsg7", "flexMsg", "7", "クリスタルが足りません", "Not enough crystal.", "크리스탈이 충분하지 않습니다", "没有足够的结晶", "沒有足夠的結晶", "Cristals insuficiente.", "Cristais insuficiente.") );
Rows.Add( new MultiLangRow("flexMsg8", "flexMsg", "8", "所持数が足りません", "Not enough number of item.", "소지수가 충분하지 않습니다", "没有足够数量的物品", "沒有足夠數量的物品", "No hay suficiente número de los objetos.", "Não há objetos suficientes.") );
Rows.Add( new MultiLangRow("flexMsg9", "flexMsg", "9", "キャンセルした", "Canceled.", "취소 된.", "取消了", "取消了", "Cancelado.", "Cancelado.") );
// In this row and the next, English, Spanish and Portuguese hold the same English text.
Rows.Add( new MultiLangRow("flexMsg10", "flexMsg", "10", "お店のLvが上がった", "Store Lv up", "가게의 Lv가 올라갔다", "商店Lv升到了", "商店Lv升到了", "Store Lv up", "Store Lv up") );
Rows.Add( new MultiLangRow("flexMsg11", "flexMsg", "11", "強化した", "Build up", "강화했다", "强化了", "強化了", "Build up", "Build up") );
Rows.Add( new MultiLangRow("flexMsg12", "flexMsg", "12", "ランクが上がった", "Rank up", "랭크가 올랐다", "升到等級了", "升到等級了", "Rank up", "Rank up") );
Rows.Add( new MultiLangRow("flexMsg13", "flexMsg", "13", "強化上限に達した", "Reach to craft limit", "강화 상한에 달했다", "到达了强化的上限", "到達了強化的上限", "Alcanzado el límite superior.", "Atingiu o limite superior.") );
Rows.Add( new MultiLangRow("flexMsg14", "flexMsg", "14", "階移動中", "Moving floor...", "층 를 이동중", "在移动中...", "在移動中...", "Moving floor...", "Piso em movimento ...") );
// Most columns keep a literal "or" between two "\n" escapes, so the message shows as three lines.
// The Chinese columns put the whole message on one line with a comma.
Rows.Add( new MultiLangRow("flexMsg15", "flexMsg", "15", "所持数が最大\nor\nお金が足りません", "Item number limit\nor\nNot enough money.", "소지수가 최대 \nor \n돈이 충분하지 않습니다", "到达上限物品数量、或没有足够的钱。", "到達上限物品數量、或沒有足夠的錢。", "Número de los objetos límite\no\nDinero insuficiente.", "Número de objectos limite\nou\nDinheiro insuficiente.") );
Rows.Add( new MultiLangRow("flexMsg16", "flexMsg", "16", "これ以上所持していません", "No more item you have.", "더 이상 소지하지 않습니다.", "没有更多的道具。", "沒有更多的道具。", "Sin más objetos que tiene.", "Não há mais objetos que você tem.") );
// flexMsg17 lists three conditions joined by "\nor\n" or the local word for "or", which gives five
// displayed lines in every column, including both Chinese ones.
Rows.Add( new MultiLangRow("flexMsg17", "flexMsg", "17", "素材が足りない\nor\n強化値が上限\nor\nクリスタルが足りません", "Not enough materials\nor\nReach the item craft limit\nor\nNot enough crystal", "소재가 모자라다 \nor \n강화 값이 상한 \nor \n크리스탈이 충분하지 않습니다", "没有足够的材料、\n或\n到达强化的上限、\n或\n没有足够的水晶。", "沒有足夠的材料、\n或\n到達強化的上限、\n或\n沒有足夠的水晶。", "Material insuficiente.\no\nLímite del refuerzo\no\nCristal insuficiente.", "Material insuficiente.\nou\nReforço limite\nou\nCristal insuficiente.") );
Rows.Add( new MultiLangRow("flexMsg18", "flexMsg", "18", "強化限界", "Craft Limit", "강화 한계", "强化的上限", "強化的上限", "Límite del refuerzo", "Reforço limite") );
// itemInfo rows sit at indices 793 to 798, ids 1–6.
Rows.Add( new MultiLangRow("itemInfo1", "itemInfo", "1", "このアクセサリは強化が可能です", "This Acc can craft.", "이 악세사리는 강화가 가능합니다", "可以强化", "可以強化", "Este accesorio se puede fortalecer.", "Este acessório pode ser fortalecer.") );
// itemInfo2 and itemInfo3 are single-word labels. Korean and Spanish reuse "FRQ" and "Frq" from
// the English.
Rows.Add( new MultiLangRow("itemInfo2", "itemInfo", "2", "射程距離", "Range", "범위", "攻击范围", "攻擊範圍", "Distancia", "Distância") );
Rows.Add( new MultiLangRow("itemInfo3", "itemInfo", "3", "攻撃速度", "Frq", "FRQ", "攻击速度", "攻擊速度", "Frq", "Frq") );
Rows.Add( new MultiLangRow("itemInfo4", "itemInfo", "4", "進化", "Evolution", "진화", "演化", "演化", "Evolución", "Evolução") );
Rows.Add( new MultiLangRow("itemInfo5", "itemInfo", "5", "装備とアイテム強化できます", "You can craft Equipments or Items", "장비와 아이템 강화할 수 있습니다", "可以强化装备或道具", "可以強化裝備或道具", "Puede reforzar equipos o objetos", "Ele pode reforçar os dispositivos ou objetos.") );
Rows.Add( new MultiLangRow("itemInfo6", "itemInfo", "6", "右のアイコンを選択", "Select icon on the right side", "오른쪽의 아이콘을 선택", "选择右侧的图标", "選擇右側的圖標", "Seleccione el icono en la parte derecha", "Selecione o ícone do lado direito") );
// otherMenu rows sit at indices 799 to 808, ids 1–10.
Rows.Add( new MultiLangRow("otherMenu1", "otherMenu", "1", "リスタート", "Restart", "재시작", "再开始", "再開始", "Reiniciar", "Restart") );
Rows.Add( new MultiLangRow("otherMenu2", "otherMenu", "2", "復活階からリスタートする", "Restart from restart Floor", "부활층 로부터 재개한다", "从复活楼层重新开始", "從復活樓層重新開始", "Reiniciar desde del piso reinicio", "Reinicie a partir do piso restart") );
Rows.Add( new MultiLangRow("otherMenu3", "otherMenu", "3", "復活階", "Restart floor", "부활층", "复活楼层", "復活樓層", "Piso de reinicio", "Restart andar") );
Rows.Add( new MultiLangRow("otherMenu4", "otherMenu", "4", "課金", "In App Purchase", "App 내 구입", "应用内购买", "應用內購買", "App en la compra", "Compras no app") );
// otherMenu5 is another fragment. Its Japanese text starts with a particle that needs a word
// before it, while the English needs a word after it, so as with eventMsg1 the surrounding text is
// joined outside this string.
Rows.Add( new MultiLangRow("otherMenu5", "otherMenu", "5", "が足りない時", "If you need more", "당신이 더 필요한 경우", "如果您需要更多", "如果您需要更多", "Si necesita más", "Se precisar de mais") );
Rows.Add( new MultiLangRow("otherMenu6", "otherMenu", "6", "必要", "Go", "필요", "需要", "需要", "Ir", "Ir") );
// Spanish and Portuguese keep the English "Help" in this row and "Check" in otherMenu9.
Rows.Add( new MultiLangRow("otherMenu7", "otherMenu", "7", "説明書", "Help", "설명서", "说明", "說明", "Help", "Help") );
Rows.Add( new MultiLangRow("otherMenu8", "otherMenu", "8", "遊び方", "How to play", "게임 방법", "如何玩", "如何玩", "Cómo jugar", "Como jogar") );
Rows.Add( new MultiLangRow("otherMenu9", "otherMenu", "9", "確認する", "Check", "확인", "确认", "確認", "Check", "Check") );
Rows.Add( new MultiLangRow("otherMenu10", "otherMenu", "10", "英語のみ", "English-only", "영어", "仅限英语", "僅限英語", "Inglés-only", "Inglés-only") );
// headerUI1 sits at index 809 and is the only row in its category.
Rows.Add( new MultiLangRow("headerUI1", "headerUI", "1", "最深部", "Deepest", "최심부", "最深", "最深", "Más bajo", "Mais baixo") );
// sellDialog1 and sellDialog2 sit at indices 810 and 811.
Rows.Add( new MultiLangRow("sellDialog1", "sellDialog", "1", "本当に売ってもいいですか？", "Are you sure?", "정말로 팔아 도 좋습니까?", "真的你卖吗?", "真的你賣嗎?", "¿Se puede realmente vender?", "Posso realmente vender?") );
Rows.Add( new MultiLangRow("sellDialog2", "sellDialog", "2", "数量変更", "Amount change", "수량 변경", "变更数量", "變更數量", "Cambiar cantidad", "Alterar quantidade") );
// elmName rows sit at indices 812 to 817. By id the elements run fire, wind, thunder, ice, light,
// dark, which is not the order of the item staff blocks (fire 401, ice 501, thunder 601, wind
// 1001). An element id and a staff id block therefore cannot be converted into each other by
// simple arithmetic.
Rows.Add( new MultiLangRow("elmName1", "elmName", "1", "火", "Fire", "불", "火", "火", "Fuego", "Fogo") );
Rows.Add( new MultiLangRow("elmName2", "elmName", "2", "風", "Wind", "바람", "风", "風", "Viento", "Vento") );
Rows.Add( new MultiLangRow("elmName3", "elmName", "3", "雷", "Thunder", "번개", "雷", "雷", "Trueno", "Trovão") );
Rows.Add( new MultiLangRow("elmName4", "elmName", "4", "氷", "Ice", "얼음", "冰", "冰", "Hielo", "Gelo") );
Rows.Add( new MultiLangRow("elmName5", "elmName", "5", "光", "Light", "빛", "光", "光", "Luz", "Luz") );
Rows.Add( new MultiLangRow("elmName6", "elmName", "6", "闇", "Dark", "어둠", "暗", "暗", "Oscuridad", "Escuridão") );
// Four rows are appended after the element names, at indices 818 to 821, and three of them belong
// to categories that appear earlier (eqpName, accDes, propName). Their keys also sit at the end of
// rowNames, so adding them here keeps the two orders matched. Moving one into its category block
// would shift the index of every row between the old and new positions.
Rows.Add( new MultiLangRow("eqpName1234", "eqpName", "1234", "純金の骨つき肉", "Pure gold meat", "순금 고기", "纯金肉", "純金肉", "Carne de oro puro", "Carne de ouro puro") );
// accDes1234 matches eqpName1234 by id, like the accDes rows 1201–1233. Its Japanese text has two
// lines separated by "\n" and ends with a run of repeated full stops.
Rows.Add( new MultiLangRow("accDes1234", "accDes", "1234", "真の冒険者のみが拝める純金の肉。\nなんだか力がみなぎってくる。。。", "Pure gold chicken's meat.", "순금 닭의 고기.", "纯金鸡的肉。", "純金雞的肉。", "La carne de pollo de oro puro.", "Carne de ouro puro de frango.") );
// propName34 holds, in all columns except Japanese, the same text as eqpName1234 rather than a
// short property label.
Rows.Add( new MultiLangRow("propName34", "propName", "34", "クリア報酬", "Pure gold meat", "순금 고기", "纯金肉", "純金肉", "Carne de oro puro", "Carne de ouro puro") );
// Last row, at index 821. It brings Rows.Count to 824, equal to rowNames.Length, with "blueBird1"
// last in both. Each text contains a word starting with "#", stored as plain characters, and the
// Japanese text contains a "\n".
Rows.Add( new MultiLangRow("blueBird1", "blueBird", "1", "地下1000階を目指しています。#QuickCrawler\nあなたも目指す？", "2D pixel art idle dungeon crawler #QuickCrawler", "2D pixel art idle dungeon crawler #QuickCrawler", "2D像素艺术地牢爬行者 #QuickCrawler", "2D像素藝術地牢爬行者 #QuickCrawler", "2D pixel art inactivo calabozo rastreador #QuickCrawler", "2D pixel art inactivo rastejador de calabouço #QuickCrawler") );
		}
	}
}
