/*
 * Holds a fixed table of 105 item records that is built in code and reached through one shared
 * instance. The private constructor fills Rows with one ItemDataRow per record, passing 21 strings
 * each. The order of those rows matches the order of the rowNames array and the rowIds enum. Every
 * lookup turns a row name or enum value into its enum ordinal and uses that number as the index
 * into Rows, so all three sequences must stay aligned position by position. Lookups by string that
 * fail are logged through Unity's Debug.LogError and return null instead of throwing to the
 * caller.
 */
namespace Google2u {
	using System;
	using System.Collections.Generic;
	/// <summary>
	/// Sealed, with only a private constructor, so the single object exposed by Instance is the
	/// only ItemData. Since ItemDataRow values are returned as IGoogle2uRow, the rows can also be
	/// read through the IGoogle2uDB-facing GetGenRow overloads.
	/// </summary>
	public sealed class ItemData : IGoogle2uDB {
		/// <summary>
		/// Lists the row names in exactly the order of rowIds and of the Rows.Add calls. For
		/// example, rowNames[70] is "item701", (int)rowIds.item701 is 70, and Rows[70] was built
		/// with "item701" as its first argument. Inserting, removing or reordering an entry here
		/// without doing the same in the enum and the constructor breaks that correspondence.
		/// </summary>
		public string[] rowNames = new string[]{
			"item1",
			"item2",
			"item3",
			"item4",
			"item5",
			"item6",
			"item7",
			"item8",
			"item9",
			"item10",
			"item101",
			"item102",
			"item103",
			"item104",
			"item105",
			"item106",
			"item107",
			"item108",
			"item109",
			"item110",
			"item201",
			"item202",
			"item203",
			"item204",
			"item205",
			"item206",
			"item207",
			"item208",
			"item209",
			"item210",
			"item301",
			"item302",
			"item303",
			"item304",
			"item305",
			"item306",
			"item307",
			"item308",
			"item309",
			"item310",
			"item401",
			"item402",
			"item403",
			"item404",
			"item405",
			"item406",
			"item407",
			"item408",
			"item409",
			"item410",
			"item501",
			"item502",
			"item503",
			"item504",
			"item505",
			"item506",
			"item507",
			"item508",
			"item509",
			"item510",
			"item601",
			"item602",
			"item603",
			"item604",
			"item605",
			"item606",
			"item607",
			"item608",
			"item609",
			"item610",
			"item701",
			"item702",
			"item711",
			"item712",
			"item713",
			"item714",
			"item715",
			"item716",
			"item717",
			"item718",
			"item719",
			"item720",
			"item801",
			"item802",
			"item803",
			"item804",
			"item805",
			"item806",
			"item807",
			"item808",
			"item809",
			"item810",
			"item1001",
			"item1002",
			"item1003",
			"item1004",
			"item1005",
			"item1006",
			"item1007",
			"item1008",
			"item1009",
			"item1010",
			"item90001",
			"item90102",
			"item90203",
		};
		/// <summary>
		/// The ordinal of each member, not the number in its name, is the index used into Rows.
		/// Thus (int)rowIds.item101 is 10 and (int)rowIds.item1001 is 92. Enum.Parse in the string
		/// lookups relies on these names matching the first constructor argument of each row.
		/// </summary>
		public enum rowIds {
			item1,
			item2,
			item3,
			item4,
			item5,
			item6,
			item7,
			item8,
			item9,
			item10,
			item101,
			item102,
			item103,
			item104,
			item105,
			item106,
			item107,
			item108,
			item109,
			item110,
			item201,
			item202,
			item203,
			item204,
			item205,
			item206,
			item207,
			item208,
			item209,
			item210,
			item301,
			item302,
			item303,
			item304,
			item305,
			item306,
			item307,
			item308,
			item309,
			item310,
			item401,
			item402,
			item403,
			item404,
			item405,
			item406,
			item407,
			item408,
			item409,
			item410,
			item501,
			item502,
			item503,
			item504,
			item505,
			item506,
			item507,
			item508,
			item509,
			item510,
			item601,
			item602,
			item603,
			item604,
			item605,
			item606,
			item607,
			item608,
			item609,
			item610,
			item701,
			item702,
			/// <summary>
			/// Gaps in the numeric names leave no gaps in ordinals: item702 is 71 and item711
			/// follows directly at 72.
			/// </summary>
			item711,
			item712,
			item713,
			item714,
			item715,
			item716,
			item717,
			item718,
			item719,
			item720,
			item801,
			item802,
			item803,
			item804,
			item805,
			item806,
			item807,
			item808,
			item809,
			item810,
			item1001,
			item1002,
			item1003,
			item1004,
			item1005,
			item1006,
			item1007,
			item1008,
			item1009,
			item1010,
			/// <summary>
			/// The last three members take ordinals 102, 103 and 104, so the enum has 105 members
			/// for 105 rows.
			/// </summary>
			item90001,
			item90102,
			item90203,
		};
		/// <summary>
		/// Public and mutable, yet filled only by the constructor. Because lookups index it by enum
		/// ordinal, adding, removing or reordering rows at runtime shifts every later index away
		/// from its rowIds member.
		/// </summary>
		public System.Collections.Generic.List<Google2u.ItemDataRow> Rows = new System.Collections.Generic.List<ItemDataRow>();
		/// <summary>
		/// Holder type whose only job is to own the single ItemData object, so that creating it is
		/// left to the runtime's type initialization.
		/// </summary>
		private class NestedItemData {
			/// <summary>
			/// The runtime runs this static initializer once and guards it against concurrent
			/// initialization, so every caller of Instance sees the same fully built object.
			/// </summary>
			internal static readonly ItemData instance = new ItemData();
		}
		/// <summary>
		/// Runs once, through NestedItemData. The order of the Add calls below fixes each row's
		/// index, which must equal that row's rowIds ordinal.
		/// </summary>
		private ItemData() {
			// Each row gets 21 string arguments. The first equals its rowIds name and the second
			// repeats the number in that name. In this group the 14th argument is the group's
			// first number ("1") and the 15th is the next row's number ("2"), forming a chain
			// item1 → item2 → … → item10.
			Rows.Add( new ItemDataRow("item1","1","itemName1","CSM","heal","0","0","一般的な薬草。\nそのへんに生えている。","itemDes1","true","40","0","true","1","2","HP回復","effectName1","HP_PLUS","20","2","40") );
			Rows.Add( new ItemDataRow("item2","2","itemName2","CSM","heal","1","1","薬草を煎じて作った薬。\n少し苦いけど効きそう。","itemDes2","true","50","0","true","1","3","HP回復","effectName2","HP_PLUS","100","2","75") );
			Rows.Add( new ItemDataRow("item3","3","itemName3","CSM","heal","2","2","回復薬をより濃くしたもの。\n結構苦くなってきた。","itemDes3","true","60","0","true","1","4","HP回復","effectName3","HP_PLUS","250","2","125") );
			Rows.Add( new ItemDataRow("item4","4","itemName4","CSM","heal","3","3","濃回復薬を熟成させたもの。\nにおいもきつくなってきた。","itemDes4","true","70","0","true","1","5","HP回復","effectName4","HP_PLUS","500","2","250") );
			Rows.Add( new ItemDataRow("item5","5","itemName5","CSM","heal","4","4","熟回復薬を蒸留したもの。\n口当たりがなめらかで飲みやすい。","itemDes5","true","80","0","true","1","6","HP回復","effectName5","HP_PLUS","1000","2","500") );
			Rows.Add( new ItemDataRow("item6","6","itemName6","CSM","heal","5","5","超回復薬で育てた薬草。\n観ているだけで回復しそう。","itemDes6","true","90","0","true","1","7","HP回復","effectName6","HP_PLUS","2000","2","1000") );
			Rows.Add( new ItemDataRow("item7","7","itemName7","CSM","heal","6","6","秘薬草を煎じて作った薬。\n舌がビリビリするけど効きそう。","itemDes7","true","100","0","true","1","8","HP回復","effectName7","HP_PLUS","4000","2","2000") );
			Rows.Add( new ItemDataRow("item8","8","itemName8","CSM","heal","7","7","「極秘」と小さく書いてある秘薬。\nなにが極秘かは不明だけど効く。","itemDes8","true","110","0","true","1","9","HP回復","effectName8","HP_PLUS","8000","2","4000") );
			Rows.Add( new ItemDataRow("item9","9","itemName9","CSM","heal","8","8","秘薬に禁忌の呪文をかけたもの。\n胡散臭いけど確かに効く。","itemDes9","true","120","0","true","1","10","HP回復","effectName9","HP_PLUS","16000","2","8000") );
			// The 15th argument is "-1" here, which ends the chain; the last row of every chained
			// group below uses the same value.
			Rows.Add( new ItemDataRow("item10","10","itemName10","CSM","heal","9","9","神秘的な雰囲気の秘薬。\n雰囲気だけのはずなのに効果抜群。","itemDes10","true","130","0","true","1","-1","HP回復","effectName10","HP_PLUS","32000","2","16000") );
			// Starts a second chain at index 10, with "101" as the group head in the 14th argument
			// and each 15th argument pointing one row ahead.
			Rows.Add( new ItemDataRow("item101","101","itemName101","CSM","food","50","0","お腹を回復するおにぎり。","itemDes101","true","20","0","true","101","102","満腹度回復","effectName101","ST_PLUS","10","1","10") );
			Rows.Add( new ItemDataRow("item102","102","itemName102","CSM","food","51","1","お腹を回復するおにぎり。","itemDes102","true","40","0","true","101","103","満腹度回復","effectName102","ST_PLUS","20","1","10") );
			Rows.Add( new ItemDataRow("item103","103","itemName103","CSM","food","52","2","お腹を回復するおにぎり。","itemDes103","true","60","0","true","101","104","満腹度回復","effectName103","ST_PLUS","30","1","10") );
			Rows.Add( new ItemDataRow("item104","104","itemName104","CSM","food","53","3","お腹を回復するおにぎり。","itemDes104","true","80","0","true","101","105","満腹度回復","effectName104","ST_PLUS","40","1","10") );
			Rows.Add( new ItemDataRow("item105","105","itemName105","CSM","food","54","4","お腹を回復するおにぎり。","itemDes105","true","100","0","true","101","106","満腹度回復","effectName105","ST_PLUS","50","1","10") );
			Rows.Add( new ItemDataRow("item106","106","itemName106","CSM","food","55","5","お腹を回復するおにぎり。","itemDes106","true","120","0","true","101","107","満腹度回復","effectName106","ST_PLUS","60","1","10") );
			Rows.Add( new ItemDataRow("item107","107","itemName107","CSM","food","56","6","お腹を回復するおにぎり。","itemDes107","true","140","0","true","101","108","満腹度回復","effectName107","ST_PLUS","70","1","10") );
			Rows.Add( new ItemDataRow("item108","108","itemName108","CSM","food","57","7","お腹を回復するおにぎり。","itemDes108","true","160","0","true","101","109","満腹度回復","effectName108","ST_PLUS","80","1","10") );
			Rows.Add( new ItemDataRow("item109","109","itemName109","CSM","food","58","8","お腹を回復するおにぎり。","itemDes109","true","180","0","true","101","110","満腹度回復","effectName109","ST_PLUS","90","1","10") );
			// Last of this chain: the 15th argument is "-1", and the 21st is "900" where the other
			// nine rows of the group hold "10".
			Rows.Add( new ItemDataRow("item110","110","itemName110","CSM","food","59","9","お腹を回復するおにぎり。","itemDes110","true","200","0","true","101","-1","満腹度回復","effectName110","ST_PLUS","100","1","900") );
			// Starts the chain at index 20, headed by "201". Its 19th arguments grow from "120" to
			// "30000" across the ten rows.
			Rows.Add( new ItemDataRow("item201","201","itemName201","SUB","atkBook","60","0","地面を揺るがす本。","itemDes201","true","100","0","true","201","202","DEF無視・全体","effectName201","DMG_ALL","120","2","180") );
			Rows.Add( new ItemDataRow("item202","202","itemName202","SUB","atkBook","61","1","地面を揺るがす本。","itemDes202","true","200","0","true","201","203","DEF無視・全体","effectName202","DMG_ALL","480","2","360") );
			Rows.Add( new ItemDataRow("item203","203","itemName203","SUB","atkBook","62","2","地面を揺るがす本。","itemDes203","true","300","0","true","201","204","DEF無視・全体","effectName203","DMG_ALL","1200","2","600") );
			Rows.Add( new ItemDataRow("item204","204","itemName204","SUB","atkBook","63","3","地面を揺るがす本。","itemDes204","true","400","0","true","201","205","DEF無視・全体","effectName204","DMG_ALL","2400","2","750") );
			Rows.Add( new ItemDataRow("item205","205","itemName205","SUB","atkBook","64","4","地面を揺るがす本。","itemDes205","true","500","0","true","201","206","DEF無視・全体","effectName205","DMG_ALL","3900","2","1050") );
			Rows.Add( new ItemDataRow("item206","206","itemName206","SUB","atkBook","65","5","地面を揺るがす本。","itemDes206","true","600","0","true","201","207","DEF無視・全体","effectName206","DMG_ALL","6000","2","1800") );
			Rows.Add( new ItemDataRow("item207","207","itemName207","SUB","atkBook","66","6","地面を揺るがす本。","itemDes207","true","700","0","true","201","208","DEF無視・全体","effectName207","DMG_ALL","9600","2","2700") );
			Rows.Add( new ItemDataRow("item208","208","itemName208","SUB","atkBook","67","7","地面を揺るがす本。","itemDes208","true","800","0","true","201","209","DEF無視・全体","effectName208","DMG_ALL","15000","2","3300") );
			Rows.Add( new ItemDataRow("item209","209","itemName209","SUB","atkBook","68","8","地面を揺るがす本。","itemDes209","true","900","0","true","201","210","DEF無視・全体","effectName209","DMG_ALL","21600","2","4200") );
			// The final row of each damage group breaks the pattern of the rows before it: "20"
			// replaces "2" in the 20th argument and "99999" becomes the 21st. The same holds for
			// item310, item410, item510, item610 and item1010.
			Rows.Add( new ItemDataRow("item210","210","itemName210","SUB","atkBook","69","9","地面を揺るがす本。","itemDes210","true","1000","0","true","201","-1","DEF無視・全体","effectName210","DMG_ALL","30000","20","99999") );
			Rows.Add( new ItemDataRow("item301","301","itemName301","SUB","arrow","70","0","まっすぐ飛んでいく矢。","itemDes301","true","100","0","true","301","302","単体","effectName301","SHOOT_ARROW","120","2","180") );
			Rows.Add( new ItemDataRow("item302","302","itemName302","SUB","arrow","71","1","まっすぐ飛んでいく矢。","itemDes302","true","200","0","true","301","303","単体","effectName302","SHOOT_ARROW","480","2","360") );
			Rows.Add( new ItemDataRow("item303","303","itemName303","SUB","arrow","72","2","まっすぐ飛んでいく矢。","itemDes303","true","300","0","true","301","304","単体","effectName303","SHOOT_ARROW","1200","2","600") );
			Rows.Add( new ItemDataRow("item304","304","itemName304","SUB","arrow","73","3","まっすぐ飛んでいく矢。","itemDes304","true","400","0","true","301","305","単体","effectName304","SHOOT_ARROW","2400","2","750") );
			Rows.Add( new ItemDataRow("item305","305","itemName305","SUB","arrow","74","4","まっすぐ飛んでいく矢。","itemDes305","true","500","0","true","301","306","単体","effectName305","SHOOT_ARROW","3900","2","1050") );
			Rows.Add( new ItemDataRow("item306","306","itemName306","SUB","arrow","75","5","まっすぐ飛んでいく矢。","itemDes306","true","600","0","true","301","307","単体","effectName306","SHOOT_ARROW","6000","2","1800") );
			Rows.Add( new ItemDataRow("item307","307","itemName307","SUB","arrow","76","6","まっすぐ飛んでいく矢。","itemDes307","true","700","0","true","301","308","単体","effectName307","SHOOT_ARROW","9600","2","2700") );
			Rows.Add( new ItemDataRow("item308","308","itemName308","SUB","arrow","77","7","まっすぐ飛んでいく矢。","itemDes308","true","800","0","true","301","309","単体","effectName308","SHOOT_ARROW","15000","2","3300") );
			Rows.Add( new ItemDataRow("item309","309","itemName309","SUB","arrow","78","8","まっすぐ飛んでいく矢。","itemDes309","true","900","0","true","301","310","単体","effectName309","SHOOT_ARROW","21600","2","4200") );
			Rows.Add( new ItemDataRow("item310","310","itemName310","SUB","arrow","79","9","まっすぐ飛んでいく矢。","itemDes310","true","1000","0","true","301","-1","単体","effectName310","SHOOT_ARROW","30000","20","99999") );
			// Some string values carry Unity rich-text color tags and "\n" escapes inside them.
			// They are stored unchanged in the row, so how they render depends on the text
			// component that displays them.
			Rows.Add( new ItemDataRow("item401","401","itemName401","SUB","fireStaff","80","0","前方に火の玉を打ち出す杖。\n敵に当たると爆発する。","itemDes401","true","100","0","true","401","402","<color=red>火</color>・爆発","effectName401","EMIT_FIRE","80","2","120") );
			Rows.Add( new ItemDataRow("item402","402","itemName402","SUB","fireStaff","81","1","前方に火の玉を打ち出す杖。\n敵に当たると爆発する。","itemDes402","true","200","0","true","401","403","<color=red>火</color>・爆発","effectName402","EMIT_FIRE","320","2","240") );
			Rows.Add( new ItemDataRow("item403","403","itemName403","SUB","fireStaff","82","2","前方に火の玉を打ち出す杖。\n敵に当たると爆発する。","itemDes403","true","300","0","true","401","404","<color=red>火</color>・爆発","effectName403","EMIT_FIRE","800","2","400") );
			Rows.Add( new ItemDataRow("item404","404","itemName404","SUB","fireStaff","83","3","前方に火の玉を打ち出す杖。\n敵に当たると爆発する。","itemDes404","true","400","0","true","401","405","<color=red>火</color>・爆発","effectName404","EMIT_FIRE","1600","2","500") );
			Rows.Add( new ItemDataRow("item405","405","itemName405","SUB","fireStaff","84","4","前方に火の玉を打ち出す杖。\n敵に当たると爆発する。","itemDes405","true","500","0","true","401","406","<color=red>火</color>・爆発","effectName405","EMIT_FIRE","2600","2","700") );
			Rows.Add( new ItemDataRow("item406","406","itemName406","SUB","fireStaff","85","5","前方に火の玉を打ち出す杖。\n敵に当たると爆発する。","itemDes406","true","600","0","true","401","407","<color=red>火</color>・爆発","effectName406","EMIT_FIRE","4000","2","1200") );
			Rows.Add( new ItemDataRow("item407","407","itemName407","SUB","fireStaff","86","6","前方に火の玉を打ち出す杖。\n敵に当たると爆発する。","itemDes407","true","700","0","true","401","408","<color=red>火</color>・爆発","effectName407","EMIT_FIRE","6400","2","1800") );
			Rows.Add( new ItemDataRow("item408","408","itemName408","SUB","fireStaff","87","7","前方に火の玉を打ち出す杖。\n敵に当たると爆発する。","itemDes408","true","800","0","true","401","409","<color=red>火</color>・爆発","effectName408","EMIT_FIRE","10000","2","2200") );
			Rows.Add( new ItemDataRow("item409","409","itemName409","SUB","fireStaff","88","8","前方に火の玉を打ち出す杖。\n敵に当たると爆発する。","itemDes409","true","900","0","true","401","410","<color=red>火</color>・爆発","effectName409","EMIT_FIRE","14400","2","2800") );
			Rows.Add( new ItemDataRow("item410","410","itemName410","SUB","fireStaff","89","9","前方に火の玉を打ち出す杖。\n敵に当たると爆発する。","itemDes410","true","1000","0","true","401","-1","<color=red>火</color>・爆発","effectName410","EMIT_FIRE","20000","20","99999") );
			Rows.Add( new ItemDataRow("item501","501","itemName501","SUB","iceStaff","90","0","前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。","itemDes501","true","100","0","true","501","502","<color=cyan>氷</color>・少し貫通","effectName501","EMIT_ICE","60","2","90") );
			Rows.Add( new ItemDataRow("item502","502","itemName502","SUB","iceStaff","91","1","前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。","itemDes502","true","200","0","true","501","503","<color=cyan>氷</color>・少し貫通","effectName502","EMIT_ICE","240","2","180") );
			Rows.Add( new ItemDataRow("item503","503","itemName503","SUB","iceStaff","92","2","前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。","itemDes503","true","300","0","true","501","504","<color=cyan>氷</color>・少し貫通","effectName503","EMIT_ICE","600","2","300") );
			Rows.Add( new ItemDataRow("item504","504","itemName504","SUB","iceStaff","93","3","前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。","itemDes504","true","400","0","true","501","505","<color=cyan>氷</color>・少し貫通","effectName504","EMIT_ICE","1200","2","375") );
			Rows.Add( new ItemDataRow("item505","505","itemName505","SUB","iceStaff","94","4","前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。","itemDes505","true","500","0","true","501","506","<color=cyan>氷</color>・少し貫通","effectName505","EMIT_ICE","1950","2","525") );
			Rows.Add( new ItemDataRow("item506","506","itemName506","SUB","iceStaff","95","5","前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。","itemDes506","true","600","0","true","501","507","<color=cyan>氷</color>・少し貫通","effectName506","EMIT_ICE","3000","2","900") );
			Rows.Add( new ItemDataRow("item507","507","itemName507","SUB","iceStaff","96","6","前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。","itemDes507","true","700","0","true","501","508","<color=cyan>氷</color>・少し貫通","effectName507","EMIT_ICE","4800","2","1350") );
			Rows.Add( new ItemDataRow("item508","508","itemName508","SUB","iceStaff","97","7","前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。","itemDes508","true","800","0","true","501","509","<color=cyan>氷</color>・少し貫通","effectName508","EMIT_ICE","7500","2","1650") );
			Rows.Add( new ItemDataRow("item509","509","itemName509","SUB","iceStaff","98","8","前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。","itemDes509","true","900","0","true","501","510","<color=cyan>氷</color>・少し貫通","effectName509","EMIT_ICE","10800","2","2100") );
			Rows.Add( new ItemDataRow("item510","510","itemName510","SUB","iceStaff","99","9","前方に氷の粒を打ち出す杖。\n敵にあたってもすぐには消えない。","itemDes510","true","1000","0","true","501","-1","<color=cyan>氷</color>・少し貫通","effectName510","EMIT_ICE","15000","20","99999") );
			Rows.Add( new ItemDataRow("item601","601","itemName601","SUB","thunderStaff","100","0","前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。","itemDes601","true","100","0","true","601","602","<color=yellow>雷</color>・範囲","effectName601","EMIT_THUNDER","80","2","120") );
			Rows.Add( new ItemDataRow("item602","602","itemName602","SUB","thunderStaff","101","1","前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。","itemDes602","true","200","0","true","601","603","<color=yellow>雷</color>・範囲","effectName602","EMIT_THUNDER","320","2","240") );
			Rows.Add( new ItemDataRow("item603","603","itemName603","SUB","thunderStaff","102","2","前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。","itemDes603","true","300","0","true","601","604","<color=yellow>雷</color>・範囲","effectName603","EMIT_THUNDER","800","2","400") );
			Rows.Add( new ItemDataRow("item604","604","itemName604","SUB","thunderStaff","103","3","前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。","itemDes604","true","400","0","true","601","605","<color=yellow>雷</color>・範囲","effectName604","EMIT_THUNDER","1600","2","500") );
			Rows.Add( new ItemDataRow("item605","605","itemName605","SUB","thunderStaff","104","4","前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。","itemDes605","true","500","0","true","601","606","<color=yellow>雷</color>・範囲","effectName605","EMIT_THUNDER","2600","2","700") );
			Rows.Add( new ItemDataRow("item606","606","itemName606","SUB","thunderStaff","105","5","前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。","itemDes606","true","600","0","true","601","607","<color=yellow>雷</color>・範囲","effectName606","EMIT_THUNDER","4000","2","1200") );
			Rows.Add( new ItemDataRow("item607","607","itemName607","SUB","thunderStaff","106","6","前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。","itemDes607","true","700","0","true","601","608","<color=yellow>雷</color>・範囲","effectName607","EMIT_THUNDER","6400","2","1800") );
			Rows.Add( new ItemDataRow("item608","608","itemName608","SUB","thunderStaff","107","7","前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。","itemDes608","true","800","0","true","601","609","<color=yellow>雷</color>・範囲","effectName608","EMIT_THUNDER","10000","2","2200") );
			Rows.Add( new ItemDataRow("item609","609","itemName609","SUB","thunderStaff","108","8","前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。","itemDes609","true","900","0","true","601","610","<color=yellow>雷</color>・範囲","effectName609","EMIT_THUNDER","14400","2","2800") );
			Rows.Add( new ItemDataRow("item610","610","itemName610","SUB","thunderStaff","109","9","前方に電撃を発生させる杖。\n範囲内の全ての敵にダメージを与える。","itemDes610","true","1000","0","true","601","-1","<color=yellow>雷</color>・範囲","effectName610","EMIT_THUNDER","20000","20","99999") );
			// Rows from here to item810 pass "false" as the 13th argument, "0" as the 14th and
			// "-1" as the 15th. They therefore belong to no chain, and their last three arguments
			// are "0" except in the rankUp rows.
			Rows.Add( new ItemDataRow("item701","701","itemName701","MAT","forge","25","0","装備を鍛錬するための鉄。\n鉱石ひとつにつき+1強化される","itemDes701","true","200","0","false","0","-1","鍛錬","effectName701","FORGE","0","0","0") );
			Rows.Add( new ItemDataRow("item702","702","itemName702","MAT","polish","24","0","装飾品を研磨するための薬剤。\n研磨剤ひとつにつき+1強化される","itemDes702","true","200","0","false","0","-1","研磨","effectName702","FORGE","0","0","0") );
			// In the rankUp rows the 12th argument rises by 100 per row ("100" to "1000"), while
			// the 7th and 19th arguments both equal the rank step, 1 through 10.
			Rows.Add( new ItemDataRow("item711","711","itemName711","MAT","rankUp","30","1","装備のランクが1に上がる鉱石。","itemDes711","true","800","100","false","0","-1","Rankアップ","effectName711","RANK_UP","1","0","0") );
			Rows.Add( new ItemDataRow("item712","712","itemName712","MAT","rankUp","31","2","装備のランクが2に上がる鉱石。","itemDes712","true","800","200","false","0","-1","Rankアップ","effectName712","RANK_UP","2","0","0") );
			Rows.Add( new ItemDataRow("item713","713","itemName713","MAT","rankUp","32","3","装備のランクが3に上がる鉱石。","itemDes713","true","800","300","false","0","-1","Rankアップ","effectName713","RANK_UP","3","0","0") );
			Rows.Add( new ItemDataRow("item714","714","itemName714","MAT","rankUp","33","4","装備のランクが4に上がる鉱石。","itemDes714","true","800","400","false","0","-1","Rankアップ","effectName714","RANK_UP","4","0","0") );
			Rows.Add( new ItemDataRow("item715","715","itemName715","MAT","rankUp","34","5","装備のランクが5に上がる鉱石。","itemDes715","true","800","500","false","0","-1","Rankアップ","effectName715","RANK_UP","5","0","0") );
			Rows.Add( new ItemDataRow("item716","716","itemName716","MAT","rankUp","35","6","装備のランクが6に上がる鉱石。","itemDes716","true","800","600","false","0","-1","Rankアップ","effectName716","RANK_UP","6","0","0") );
			Rows.Add( new ItemDataRow("item717","717","itemName717","MAT","rankUp","36","7","装備のランクが7に上がる鉱石。","itemDes717","true","800","700","false","0","-1","Rankアップ","effectName717","RANK_UP","7","0","0") );
			Rows.Add( new ItemDataRow("item718","718","itemName718","MAT","rankUp","37","8","装備のランクが8に上がる鉱石。","itemDes718","true","800","800","false","0","-1","Rankアップ","effectName718","RANK_UP","8","0","0") );
			Rows.Add( new ItemDataRow("item719","719","itemName719","MAT","rankUp","38","9","装備のランクが9に上がる鉱石。","itemDes719","true","800","900","false","0","-1","Rankアップ","effectName719","RANK_UP","9","0","0") );
			Rows.Add( new ItemDataRow("item720","720","itemName720","MAT","rankUp","39","10","装備のランクがMaxに上がる鉱石。","itemDes720","true","800","1000","false","0","-1","Rankアップ","effectName720","RANK_UP","10","0","0") );
			// The 16th argument of these research rows begins with a full-width space character,
			// which stays part of the stored string.
			Rows.Add( new ItemDataRow("item801","801","itemName801","MAT","research","40","0","アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。","itemDes801","true","200","0","false","0","-1","　性能アップ","effectName801","NONE","0","0","0") );
			Rows.Add( new ItemDataRow("item802","802","itemName802","MAT","research","41","1","アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。","itemDes802","true","200","0","false","0","-1","　性能アップ","effectName802","NONE","0","0","0") );
			Rows.Add( new ItemDataRow("item803","803","itemName803","MAT","research","42","2","アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。","itemDes803","true","200","0","false","0","-1","　性能アップ","effectName803","NONE","0","0","0") );
			Rows.Add( new ItemDataRow("item804","804","itemName804","MAT","research","43","3","アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。","itemDes804","true","200","0","false","0","-1","　性能アップ","effectName804","NONE","0","0","0") );
			Rows.Add( new ItemDataRow("item805","805","itemName805","MAT","research","44","4","アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。","itemDes805","true","200","0","false","0","-1","　性能アップ","effectName805","NONE","0","0","0") );
			Rows.Add( new ItemDataRow("item806","806","itemName806","MAT","research","45","5","アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。","itemDes806","true","200","0","false","0","-1","　性能アップ","effectName806","NONE","0","0","0") );
			Rows.Add( new ItemDataRow("item807","807","itemName807","MAT","research","46","6","アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。","itemDes807","true","200","0","false","0","-1","　性能アップ","effectName807","NONE","0","0","0") );
			Rows.Add( new ItemDataRow("item808","808","itemName808","MAT","research","47","7","アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。","itemDes808","true","200","0","false","0","-1","　性能アップ","effectName808","NONE","0","0","0") );
			Rows.Add( new ItemDataRow("item809","809","itemName809","MAT","research","48","8","アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。","itemDes809","true","200","0","false","0","-1","　性能アップ","effectName809","NONE","0","0","0") );
			Rows.Add( new ItemDataRow("item810","810","itemName810","MAT","research","49","9","アイテムの性能を向上させる試薬。\nアイテムの性能が上がる。","itemDes810","true","200","0","false","0","-1","　性能アップ","effectName810","NONE","0","0","0") );
			// The wind group takes indexes 92 to 101 and chains from "1001" to "1010" in the same
			// way as the staff groups above.
			Rows.Add( new ItemDataRow("item1001","1001","itemName1001","SUB","windStaff","110","0","前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。","itemDes1001","true","100","0","true","1001","1002","<color=lime>風</color>・貫通","effectName1001","EMIT_WIND","40","2","60") );
			Rows.Add( new ItemDataRow("item1002","1002","itemName1002","SUB","windStaff","111","1","前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。","itemDes1002","true","200","0","true","1001","1003","<color=lime>風</color>・貫通","effectName1002","EMIT_WIND","160","2","120") );
			Rows.Add( new ItemDataRow("item1003","1003","itemName1003","SUB","windStaff","112","2","前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。","itemDes1003","true","300","0","true","1001","1004","<color=lime>風</color>・貫通","effectName1003","EMIT_WIND","400","2","200") );
			Rows.Add( new ItemDataRow("item1004","1004","itemName1004","SUB","windStaff","113","3","前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。","itemDes1004","true","400","0","true","1001","1005","<color=lime>風</color>・貫通","effectName1004","EMIT_WIND","800","2","250") );
			Rows.Add( new ItemDataRow("item1005","1005","itemName1005","SUB","windStaff","114","4","前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。","itemDes1005","true","500","0","true","1001","1006","<color=lime>風</color>・貫通","effectName1005","EMIT_WIND","1300","2","350") );
			Rows.Add( new ItemDataRow("item1006","1006","itemName1006","SUB","windStaff","115","5","前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。","itemDes1006","true","600","0","true","1001","1007","<color=lime>風</color>・貫通","effectName1006","EMIT_WIND","2000","2","600") );
			Rows.Add( new ItemDataRow("item1007","1007","itemName1007","SUB","windStaff","116","6","前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。","itemDes1007","true","700","0","true","1001","1008","<color=lime>風</color>・貫通","effectName1007","EMIT_WIND","3200","2","900") );
			Rows.Add( new ItemDataRow("item1008","1008","itemName1008","SUB","windStaff","117","7","前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。","itemDes1008","true","800","0","true","1001","1009","<color=lime>風</color>・貫通","effectName1008","EMIT_WIND","5000","2","1100") );
			Rows.Add( new ItemDataRow("item1009","1009","itemName1009","SUB","windStaff","118","8","前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。","itemDes1009","true","900","0","true","1001","1010","<color=lime>風</color>・貫通","effectName1009","EMIT_WIND","7200","2","1400") );
			Rows.Add( new ItemDataRow("item1010","1010","itemName1010","SUB","windStaff","119","9","前方に竜巻を発生させる杖。\n触れた敵すべてにダメージを与える。","itemDes1010","true","1000","0","true","1001","-1","<color=lime>風</color>・貫通","effectName1010","EMIT_WIND","10000","20","99999") );
			// The closing three rows pass "0" as the 11th and 12th arguments and "false" as the
			// 13th, with "-1" ending no chain. They are the last rows, at indexes 102 to 104.
			Rows.Add( new ItemDataRow("item90001","90001","itemName90001","CSM","twitter","17","0","<color=red>※外部サイトに飛びます！</color>\nつぶやくと良いことが起きる幸せの青い鳥。\n20,000Gとクリスタル100個がもらえます。","itemDes90001","true","0","0","false","0","-1","報酬","effectName90001","TWEET","0","0","0") );
			Rows.Add( new ItemDataRow("item90102","90102","itemName90102","CSM","review","18","0","<color=red>※外部サイトに飛びます！</color>\n書き込むと良いことが起きる不思議な本。\n20,000Gとクリスタル100個がもらえます。","itemDes90102","true","0","0","false","0","-1","報酬","effectName90102","REVIEW","0","0","0") );
			Rows.Add( new ItemDataRow("item90203","90203","itemName90203","CSM","ad","19","0","<color=red>※動画広告が再生されます！</color>\n眺めているだけで良いことが起きる卵。\n最下到達階 x 100Gと\n最下到達階 x 0.5個\nのクリスタルがもらえます。","itemDes90203","true","0","0","false","0","-1","報酬","effectName90203","GET_REWARD","0","0","0") );
		}

		/// <summary>
		/// Single access point for the table. Each read returns the same object built by
		/// NestedItemData, whose Rows list was already filled by the constructor.
		/// </summary>
		public static ItemData Instance {
			get {
				return NestedItemData.instance;
			}
		}
			/// <summary>
			/// Resolves a row by name. Enum.Parse maps the string to a rowIds value, whose ordinal
			/// is then used to index Rows. Unknown names make Enum.Parse throw ArgumentException;
			/// that is caught and logged, and row stays null.
			/// </summary>
			public IGoogle2uRow GetGenRow(string in_RowString) {
			IGoogle2uRow row = null;
			try {
				// Enum.Parse is case-sensitive here and also accepts numeric text. So "item6" and
				// "5" both give ordinal 5 and return the item6 row, while "Item6" fails. Because
				// ArgumentOutOfRangeException from the List indexer derives from
				// ArgumentException, a numeric string past 104 ends in the same catch.
				row = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)];
			} catch(System.ArgumentException) {
				// Logs the failed name and falls through to return null, so callers must check the
				// result before use.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
		}

		/// <summary>
		/// Resolves a row straight from an enum value by using its ordinal as the index, with no
		/// string parsing. For any declared rowIds member the index lies within 0 to 104, matching
		/// the 105 rows added in the constructor.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID) {
			IGoogle2uRow row = null;
			try {
				row = Rows[(int) in_RowID];
			} catch(System.Collections.Generic.KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return row;
		}
		/// <summary>
		/// Same lookup as the enum GetGenRow, but typed as ItemDataRow, so callers reach the row's
		/// own members without casting from IGoogle2uRow.
		/// </summary>
		public ItemDataRow GetRow(rowIds in_RowID) {
			ItemDataRow row = null;
			try {
				row = Rows[(int) in_RowID];
			} catch(System.Collections.Generic.KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return row;
		}
		/// <summary>
		/// Typed counterpart of the string GetGenRow: the same case-sensitive Enum.Parse, the same
		/// logging, and null on a failed lookup.
		/// </summary>
		public ItemDataRow GetRow(string in_RowString) {
			ItemDataRow row = null;
			try {
				row = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)];
			} catch(System.ArgumentException) {
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
		}
	} // end ItemData
}
