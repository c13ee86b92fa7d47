public partial class GameConstants
{
	public static partial class GameLevels
	{
		/// <summary>
		/// Episode5 holds only static array fields, built by their initializers when the type is
		/// initialized and reached as GameConstants.GameLevels.Episode5.NAME. Each level number n
		/// has an int[][] named EP5_LEVELn, whose rows are three-element int arrays, and a float[]
		/// named HEALTH_EP5_LEVELn. The fields are neither readonly nor copied on access, so
		/// writing into an element or reassigning a field changes it for every later reader.
		/// </summary>
		public static class Episode5
		{
			
			/// <summary>
			/// The count in new int[30][] must equal the number of row initializers or the compiler
			/// rejects the declaration, so adding or removing a row means changing 30 as well; the
			/// same holds for every new int[3]. In these 30 rows the first value runs from 0 to 19,
			/// the second from 1 to 3 and the third from 0 to 8, and 19 rows hold 0 in the third
			/// slot. For example, row 8 is {11,3,8}.
			/// </summary>
			public static int[][] EP5_LEVEL1 = new int[30][]{new int[3]{6,2,1},new int[3]{15,2,1},new int[3]{7,2,0},new int[3]{2,3,0},new int[3]{3,3,0},new int[3]{5,3,0},new int[3]{8,2,0},new int[3]{7,1,0},new int[3]{11,3,8},new int[3]{10,2,0},
				new int[3]{12,2,0},new int[3]{13,2,0},new int[3]{14,2,0},new int[3]{9,3,0},new int[3]{4,3,0},new int[3]{15,2,0},new int[3]{12,2,0},new int[3]{11,3,0},new int[3]{10,2,6},new int[3]{5,3,0},new int[3]{16,2,2},new int[3]{15,3,7},new int[3]{7,2,0},new int[3]{9,3,0},
				new int[3]{6,2,1},new int[3]{0,3,0},new int[3]{19,2,5},new int[3]{18,2,8},new int[3]{19,1,3},new int[3]{17,3,4}};
			
			/// <summary>
			/// Has 30 entries, the same count as EP5_LEVEL1, so any row index of that level is also
			/// valid here. The integer literals convert implicitly and exactly to float. The values
			/// are 20, 40, 60 or 80: entry 8 is 60 and entry 20 is 80.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL1 = new float[30]{40,20,40,20,20,20,40,40,60,40,60,60,60,40,20,60,60,60,40,20,80,60,40,40,40,60,80,80,80,80};

			/// <summary>
			/// Another 30 rows, with the first value between 4 and 19. Unlike level 1, the second
			/// value is only ever 2 or 3 here. Row 3 is {10,2,8}.
			/// </summary>
			public static int[][] EP5_LEVEL2 = new int[30][]{new int[3]{7,2,0},new int[3]{8,3,0},new int[3]{9,2,0},new int[3]{10,2,8},new int[3]{11,2,6},new int[3]{5,2,0},new int[3]{10,3,3},new int[3]{11,2,5},new int[3]{6,3,0},new int[3]{8,3,0},
				new int[3]{12,2,2},new int[3]{13,2,1},new int[3]{11,2,0},new int[3]{13,2,7},new int[3]{14,2,8},new int[3]{15,2,6},new int[3]{16,2,0},new int[3]{4,3,0},new int[3]{7,3,0},new int[3]{16,2,1},
				new int[3]{17,3,3},new int[3]{15,2,6},new int[3]{14,2,3},new int[3]{5,2,0},new int[3]{12,3,0},new int[3]{17,2,5},new int[3]{18,2,4},new int[3]{19,2,2},new int[3]{5,3,0},new int[3]{10,2,0}};
			
			/// <summary>
			/// Declared with 40 entries, with values from 20 to 80. An index taken from the 30 rows
			/// of EP5_LEVEL2 only reaches entries 0 to 29.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL2 = new float[40]{40,40,40,40,60,20,40,40,40,40,60,60,60,60,60,60,80,20,40,80,80,60,60,20,60,80,80,80,20,40,80,40,60,60,60,80,80,80,80,80};

			/// <summary>
			/// There are 40 rows, split over four source lines of 10, 12, 12 and 6 rows. The first
			/// value ranges from 5 to 21, and the last row, {21,2,6}, is the only one that reaches
			/// 21.
			/// </summary>
			public static int[][] EP5_LEVEL3 = new int[40][]{new int[3]{8,2,0},new int[3]{7,3,0},new int[3]{10,2,6},new int[3]{11,2,2},new int[3]{9,3,0},new int[3]{10,2,0},new int[3]{5,3,0},new int[3]{6,3,0},new int[3]{7,2,0},new int[3]{6,3,0},
			new int[3]{5,2,0},new int[3]{11,2,3},new int[3]{8,2,0},new int[3]{6,3,0},new int[3]{10,3,0},new int[3]{9,2,0},new int[3]{7,3,0},new int[3]{11,3,0},new int[3]{14,2,0},new int[3]{15,3,8},new int[3]{14,3,0},new int[3]{15,2,6},
			new int[3]{12,3,0},new int[3]{13,2,0},new int[3]{16,2,2},new int[3]{11,2,0},new int[3]{14,3,1},new int[3]{17,2,6},new int[3]{10,2,0},new int[3]{12,3,0},new int[3]{15,2,5},new int[3]{16,2,4},new int[3]{14,2,0},new int[3]{17,3,6},
			new int[3]{18,2,1},new int[3]{19,2,6},new int[3]{20,3,1},new int[3]{5,3,0},new int[3]{6,2,0},new int[3]{21,2,6}};

			/// <summary>
			/// Has 40 entries. Every value is 80 or less except the final entry 39, which is 100.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL3 = new float[40]{40,40,40,60,40,40,20,40,40,40,20,60,40,40,40,40,40,60,60,40,60,60,60,60,60,60,60,60,40,60,60,80,60,80,80,80,80,20,40,100};

			/// <summary>
			/// There are 30 rows, with the first value reaching from 0 up to 22. Row 8, {13,1,3},
			/// is the only row with a second value of 1, and row 12 is {0,3,0}.
			/// </summary>
			public static int[][] EP5_LEVEL4 = new int[30][]{new int[3]{11,3,6},new int[3]{4,3,0},new int[3]{6,2,0},new int[3]{4,3,0},new int[3]{15,2,0},new int[3]{14,2,0},new int[3]{16,2,0},new int[3]{12,2,0},new int[3]{13,1,3},new int[3]{15,2,1},
				new int[3]{14,2,7},new int[3]{8,3,0},new int[3]{0,3,0},new int[3]{3,2,0},new int[3]{5,3,0},new int[3]{9,2,0},new int[3]{10,3,0},new int[3]{15,2,8},new int[3]{16,3,2},new int[3]{20,2,1},new int[3]{8,3,0},new int[3]{9,3,0},
				new int[3]{15,2,5},new int[3]{19,2,0},new int[3]{20,3,7},new int[3]{6,2,0},new int[3]{7,2,0},new int[3]{16,3,3},new int[3]{20,2,4},new int[3]{22,2,6}};

			/// <summary>
			/// Like HEALTH_EP5_LEVEL2, this array has 40 entries while EP5_LEVEL4 has 30 rows.
			/// Entry 29 is 80, and entry 39 is 100, the only value above 80.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL4 = new float[40]{40,40,20,40,40,60,80,80,60,60,60,20,40,20,60,60,80,60,60,60,60,40,60,20,20,40,40,60,80,80,40,40,60,80,80,40,40,80,80,100};
			
			/// <summary>
			/// There are 40 rows, and the first value spans 0 to 24, with rows {0,3,3} and {1,3,6}
			/// at the low end and the final row {24,2,6} at the top. As in level 2, the second
			/// value is always 2 or 3.
			/// </summary>
			public static int[][] EP5_LEVEL5 = new int[40][]{new int[3]{10,3,0},new int[3]{22,3,3},new int[3]{16,2,8},new int[3]{8,2,0},new int[3]{19,3,0},new int[3]{20,2,0},new int[3]{14,3,2},new int[3]{15,2,8},new int[3]{16,3,0},new int[3]{17,2,6},
				new int[3]{20,3,1},new int[3]{22,3,8},new int[3]{0,3,3},new int[3]{16,2,8},new int[3]{7,3,7},new int[3]{22,2,6},new int[3]{9,3,0},new int[3]{16,2,0},new int[3]{18,2,0},new int[3]{8,3,0},new int[3]{7,3,0},new int[3]{6,3,0},
				new int[3]{3,3,0},new int[3]{8,3,0},new int[3]{9,3,0},new int[3]{16,2,0},new int[3]{21,2,7},new int[3]{12,2,1},new int[3]{8,2,0},new int[3]{10,3,2},new int[3]{1,3,6},new int[3]{20,2,5},new int[3]{13,3,0},new int[3]{7,3,0},
				new int[3]{17,3,4},new int[3]{14,2,8},new int[3]{19,3,4},new int[3]{22,2,6},new int[3]{23,3,7},new int[3]{24,2,6}};

			/// <summary>
			/// Has 40 entries ranging from 20 to 100. The value 100 appears at entries 26, 27, 37,
			/// 38 and 39.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL5 = new float[40]{40,20,40,40,80,80,60,60,80,80,80,20,80,40,40,20,40,80,80,40,40,40,20,40,40,80,100,100,40,40,20,60,60,40,80,80,80,100,100,100};

			/// <summary>
			/// There are 45 rows, on source lines of 10, 12, 11 and 12. The first value now reaches
			/// 36, and three rows carry 1 as their second value: {18,1,1}, {12,1,2} and {4,1,0}.
			/// </summary>
			public static int[][] EP5_LEVEL6 = new int[45][]{new int[3]{16,3,0},new int[3]{24,2,6},new int[3]{18,1,1},new int[3]{13,2,0},new int[3]{21,3,3},new int[3]{16,2,0},new int[3]{12,1,2},new int[3]{18,2,0},new int[3]{19,3,0},new int[3]{26,2,1},
				new int[3]{4,1,0},new int[3]{30,2,3},new int[3]{20,2,0},new int[3]{27,3,8},new int[3]{5,2,0},new int[3]{19,2,5},new int[3]{21,2,0},new int[3]{32,3,4},new int[3]{31,3,7},new int[3]{36,3,1},new int[3]{25,2,0},new int[3]{29,2,4},
				new int[3]{33,2,7},new int[3]{15,3,0},new int[3]{26,2,3},new int[3]{24,3,0},new int[3]{15,2,0},new int[3]{26,2,7},new int[3]{6,3,8},new int[3]{8,3,6},new int[3]{17,3,3},new int[3]{6,3,0},new int[3]{33,2,1},
				new int[3]{29,2,2},new int[3]{26,3,0},new int[3]{25,2,0},new int[3]{28,2,3},new int[3]{29,2,0},new int[3]{30,2,6},new int[3]{31,3,7},new int[3]{32,3,8},new int[3]{33,3,4},new int[3]{34,2,5},new int[3]{35,2,6},new int[3]{36,3,6}};

			/// <summary>
			/// Has 45 entries, and the upper bound rises to 200. For example, row 19 of EP5_LEVEL6
			/// is {36,3,1} and entry 19 here is 200; the final entry is also 200.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL6 = new float[45]{80,60,80,60,60,80,100,80,80,140,20,160,80,80,20,40,80,160,80,200,100,160,160,80,140,120,60,80,40,40,40,40,120,140,140,120,140,160,160,180,180,180,180,180,200};

			/// <summary>
			/// There are 45 rows, on source lines of 10, 12, 12 and 11. The first value spans 0 to
			/// 36, with {0,3,0} at row 15.
			/// </summary>
			public static int[][] EP5_LEVEL7 = new int[45][]{new int[3]{17,2,1},new int[3]{21,1,2},new int[3]{22,2,0},new int[3]{33,3,6},new int[3]{24,2,7},new int[3]{36,3,0},new int[3]{35,2,0},new int[3]{26,1,0},new int[3]{24,2,2},new int[3]{25,1,0},
				new int[3]{16,2,0},new int[3]{34,1,7},new int[3]{29,2,7},new int[3]{16,1,3},new int[3]{1,2,2},new int[3]{0,3,0},new int[3]{23,2,8},new int[3]{25,2,0},new int[3]{26,3,0},new int[3]{29,2,1},new int[3]{31,2,0},new int[3]{32,3,3},
				new int[3]{23,2,5},new int[3]{25,3,4},new int[3]{29,2,8},new int[3]{24,2,0},new int[3]{10,2,0},new int[3]{21,3,0},new int[3]{36,3,8},new int[3]{29,3,7},new int[3]{22,2,6},new int[3]{33,3,3},new int[3]{15,2,0},new int[3]{16,1,0},
				new int[3]{25,2,0},new int[3]{31,2,0},new int[3]{32,3,0},new int[3]{33,2,0},new int[3]{34,1,0},new int[3]{2,2,1},new int[3]{11,3,0},new int[3]{16,2,4},new int[3]{35,2,0},new int[3]{34,3,7},new int[3]{36,3,6}};
			
			/// <summary>
			/// Has 45 entries ranging from 20 to 200. Entries 35 to 38 are all 180, and the final
			/// entry 44 is 200.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL7 = new float[45]{80,100,100,120,120,140,120,140,120,20,20,120,40,120,20,20,120,120,140,160,100,100,120,120,160,120,40,60,80,80,80,60,60,80,60,180,180,180,180,60,60,80,60,60,200};

			/// <summary>
			/// There are 45 rows, and the first value runs from 0 to 38. Row 3, {0,3,7}, pairs the
			/// lowest first value with a nonzero third value, and row 9 is {29,1,1}.
			/// </summary>
			public static int[][] EP5_LEVEL8 = new int[45][]{new int[3]{36,2,2},new int[3]{35,3,6},new int[3]{24,2,0},new int[3]{0,3,7},new int[3]{16,3,0},new int[3]{25,2,0},new int[3]{37,2,2},new int[3]{15,3,0},new int[3]{16,2,0},new int[3]{29,1,1},
				new int[3]{18,2,0},new int[3]{16,3,0},new int[3]{23,2,0},new int[3]{25,3,7},new int[3]{26,2,3},new int[3]{29,3,1},new int[3]{28,2,2},new int[3]{32,3,0},new int[3]{36,2,0},new int[3]{38,2,6},new int[3]{33,3,0},new int[3]{16,2,0},
				new int[3]{30,2,3},new int[3]{29,3,3},new int[3]{28,2,1},new int[3]{31,2,0},new int[3]{24,3,0},new int[3]{29,2,0},new int[3]{21,3,0},new int[3]{30,2,0},new int[3]{23,2,2},new int[3]{14,3,5},new int[3]{19,2,0},new int[3]{18,3,0},
				new int[3]{23,2,0},new int[3]{38,3,4},new int[3]{23,2,0},new int[3]{33,2,0},new int[3]{34,2,7},new int[3]{35,3,8},new int[3]{34,2,6},new int[3]{16,2,3},new int[3]{37,2,0},new int[3]{36,2,6},new int[3]{35,2,6}};
		
			/// <summary>
			/// Has 45 entries, and the last two, entries 43 and 44, are both 200.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL8 = new float[45]{80,80,60,40,40,40,40,60,80,80,80,80,120,120,140,160,160,60,80,60,120,80,160,160,160,140,120,160,100,100,120,60,80,80,60,80,100,180,180,180,180,80,80,200,200};

			/// <summary>
			/// There are 45 rows, and the first value runs from 14 to 40. The value 21 appears
			/// seven times, and 40 first shows up at row 29, {40,2,8}.
			/// </summary>
			public static int[][] EP5_LEVEL9 = new int[45][]{new int[3]{19,2,5},new int[3]{20,3,4},new int[3]{21,2,0},new int[3]{22,2,0},new int[3]{14,3,7},new int[3]{28,1,0},new int[3]{29,2,0},new int[3]{23,2,0},new int[3]{35,3,6},new int[3]{26,2,0},
				new int[3]{21,3,0},new int[3]{26,2,0},new int[3]{21,2,0},new int[3]{23,3,0},new int[3]{21,2,0},new int[3]{25,2,2},new int[3]{21,3,0},new int[3]{22,2,0},new int[3]{24,3,1},new int[3]{21,2,0},new int[3]{23,2,0},new int[3]{25,3,0},
				new int[3]{31,2,6},new int[3]{23,2,0},new int[3]{38,3,3},new int[3]{26,2,0},new int[3]{25,3,3},new int[3]{21,2,5},new int[3]{26,3,4},new int[3]{40,2,8},new int[3]{39,2,7},new int[3]{38,2,6},new int[3]{22,2,0},new int[3]{39,3,3},
				new int[3]{24,2,0},new int[3]{40,3,2},new int[3]{30,2,0},new int[3]{32,1,0},new int[3]{37,2,1},new int[3]{18,3,0},new int[3]{35,2,6},new int[3]{39,3,5},new int[3]{38,2,0},new int[3]{37,2,0},new int[3]{39,2,7}};

			/// <summary>
			/// Has 45 entries. The only 20 is entry 4, which lines up with row 4 of EP5_LEVEL9,
			/// {14,3,7}, the row with the lowest first value. Entry 29 and entries 41 to 44 are
			/// 200.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL9 = new float[45]{80,100,100,100,20,40,40,120,120,140,100,140,100,120,100,140,100,100,120,100,120,120,100,120,100,140,120,100,140,200,140,100,100,120,120,160,160,180,100,100,100,200,200,200,200};

			/// <summary>
			/// There are 45 rows. The first value 0 occurs at rows 1 ({0,3,5}) and 26 ({0,2,0}),
			/// and 40 occurs at rows 3, 32, 37, 42 and 44.
			/// </summary>
			public static int[][] EP5_LEVEL10 = new int[45][]{new int[3]{20,2,0},new int[3]{0,3,5},new int[3]{32,3,4},new int[3]{40,2,8},new int[3]{19,2,0},new int[3]{35,3,0},new int[3]{36,2,7},new int[3]{25,3,0},new int[3]{36,3,0},new int[3]{37,3,0},
				new int[3]{29,2,0},new int[3]{20,2,6},new int[3]{35,1,0},new int[3]{22,2,0},new int[3]{26,2,0},new int[3]{32,3,0},new int[3]{25,2,0},new int[3]{34,2,3},new int[3]{27,3,0},new int[3]{10,2,0},new int[3]{11,2,0},new int[3]{17,3,0},
				new int[3]{22,3,0},new int[3]{3,2,0},new int[3]{6,3,0},new int[3]{5,2,0},new int[3]{0,2,0},new int[3]{22,3,0},new int[3]{30,2,2},new int[3]{35,3,0},new int[3]{36,2,0},new int[3]{33,2,0},new int[3]{40,2,1},new int[3]{32,2,0},
				new int[3]{31,3,0},new int[3]{39,3,0},new int[3]{33,3,0},new int[3]{40,2,5},new int[3]{34,3,0},new int[3]{36,2,0},new int[3]{39,3,4},new int[3]{38,3,0},new int[3]{40,2,8},new int[3]{21,3,0},new int[3]{40,2,6}};

			/// <summary>
			/// Has 45 entries. A high value appears early, with entry 12 at 180, and entry 43 is
			/// 100 between runs of 200.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL10 = new float[45]{100,80,20,60,100,60,80,20,40,40,40,80,180,60,140,80,80,60,80,40,60,40,20,20,40,20,80,100,160,180,200,180,180,180,180,120,180,60,180,200,200,200,200,100,200};

			/// <summary>
			/// There are 80 rows. From row 8 through row 27 the first value steps through 3, 13,
			/// 23, 33, then 4, 14, 24, 34, and so on, ending at 7, 17, 27, 37. Rows 28 to 39 follow
			/// a similar tens pattern ending at 10, 20, 30, 40.
			/// </summary>
			public static int[][] EP5_LEVEL11 = new int[80][]{new int[3]{26,2,0},new int[3]{31,3,1},new int[3]{11,1,2},new int[3]{21,2,0},new int[3]{31,3,0},new int[3]{2,2,0},new int[3]{40,2,3},new int[3]{32,1,0},new int[3]{3,2,0},new int[3]{13,3,0},
				new int[3]{23,2,5},new int[3]{33,3,0},new int[3]{4,2,0},new int[3]{14,1,0},new int[3]{24,2,4},new int[3]{34,3,0},new int[3]{5,2,0},new int[3]{15,2,0},new int[3]{25,3,0},new int[3]{35,2,8},new int[3]{6,3,0},new int[3]{16,2,0},
				new int[3]{26,1,0},new int[3]{36,2,6},new int[3]{7,3,0},new int[3]{17,2,0},new int[3]{27,3,7},new int[3]{37,2,0},new int[3]{38,2,0},new int[3]{18,3,0},new int[3]{28,2,0},new int[3]{38,3,0},new int[3]{39,2,6},new int[3]{19,1,0},
				new int[3]{29,2,1},new int[3]{39,3,0},new int[3]{10,2,0},new int[3]{20,2,0},new int[3]{30,3,0},new int[3]{40,1,0},new int[3]{16,2,0},new int[3]{25,3,3},new int[3]{38,2,0},new int[3]{26,2,0},new int[3]{24,1,0},new int[3]{21,2,7},
				new int[3]{25,2,0},new int[3]{26,3,0},new int[3]{25,3,0},new int[3]{23,1,0},new int[3]{32,2,0},new int[3]{29,2,2},new int[3]{36,2,0},new int[3]{22,3,0},new int[3]{36,1,0},new int[3]{38,2,1},new int[3]{12,3,0},new int[3]{5,2,0},
				new int[3]{30,2,0},new int[3]{12,2,0},new int[3]{26,2,0},new int[3]{25,3,0},new int[3]{29,2,6},new int[3]{25,1,0},new int[3]{24,2,0},new int[3]{26,3,0},new int[3]{29,2,0},new int[3]{21,1,0},new int[3]{20,2,0},new int[3]{26,3,0},
				new int[3]{23,2,0},new int[3]{25,2,0},new int[3]{26,3,0},new int[3]{31,2,3},new int[3]{23,1,0},new int[3]{30,2,0},new int[3]{38,3,0},new int[3]{39,2,0},new int[3]{40,3,8},new int[3]{36,2,0}};

			/// <summary>
			/// Has 80 entries, and the literal is wrapped over two source lines. Entries 8 to 19
			/// repeat 20, 60, 120, 180 in step with the stepped first values of EP5_LEVEL11: row 12
			/// {4,2,0} meets 20 and row 15 {34,3,0} meets 180. Entries 24 to 39 repeat 40, 80, 160,
			/// 200, and the last four entries are 200.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL11 = new float[80]{140,20,60,100,180,40,100,180,20,60,120,180,20,60,120,180,20,60,120,180,40,80,140,200,40,80,160,200,40,80,160,200,40,80,160,200,40,80,160,200,80,120,200,140,120,100,120,140,140,120,180,160,200,
				20,40,40,60,20,160,60,140,120,160,120,120,140,160,100,80,140,120,120,140,100,120,160,200,200,200,200};

			/// <summary>
			/// There are 84 rows. Rows 47 to 57 carry consecutive first values from 20 up to 30,
			/// and a stretch of rows alternates between first values 1 and 2.
			/// </summary>
			public static int[][] EP5_LEVEL12 = new int[84][]{new int[3]{27,1,7},new int[3]{12,2,0},new int[3]{23,3,0},new int[3]{21,2,8},new int[3]{2,3,0},new int[3]{11,1,0},new int[3]{22,2,0},new int[3]{23,3,5},new int[3]{5,2,0},new int[3]{36,1,0},
				new int[3]{25,2,0},new int[3]{40,3,6},new int[3]{11,2,0},new int[3]{12,2,0},new int[3]{26,3,0},new int[3]{28,2,1},new int[3]{39,1,0},new int[3]{40,2,2},new int[3]{21,3,0},new int[3]{23,2,0},new int[3]{25,2,0},new int[3]{26,3,0},
				new int[3]{21,2,0},new int[3]{12,1,0},new int[3]{11,2,0},new int[3]{6,3,0},new int[3]{8,2,0},new int[3]{9,2,0},new int[3]{15,2,8},new int[3]{26,3,0},new int[3]{40,2,7},new int[3]{35,2,2},new int[3]{36,1,0},new int[3]{37,2,0},
				new int[3]{35,3,0},new int[3]{36,3,0},new int[3]{32,2,4},new int[3]{32,3,0},new int[3]{31,2,0},new int[3]{1,2,0},new int[3]{2,2,0},new int[3]{5,2,0},new int[3]{6,1,0},new int[3]{18,2,6},new int[3]{20,1,0},new int[3]{32,2,0},new int[3]{6,1,0},
				new int[3]{20,2,0},new int[3]{21,3,0},new int[3]{22,2,0},new int[3]{23,1,0},new int[3]{24,2,0},new int[3]{25,3,0},new int[3]{26,2,0},new int[3]{27,1,0},new int[3]{28,2,0},new int[3]{29,3,4},new int[3]{30,2,0},new int[3]{21,1,0},new int[3]{23,2,0},
				new int[3]{2,3,0},new int[3]{1,2,0},new int[3]{2,1,0},new int[3]{1,2,0},new int[3]{22,3,0},new int[3]{33,2,6},new int[3]{2,2,0},new int[3]{30,2,0},new int[3]{31,2,0},new int[3]{32,2,0},new int[3]{33,2,0},new int[3]{23,3,0},new int[3]{24,2,0},
				new int[3]{20,2,0},new int[3]{30,2,0},new int[3]{35,2,0},new int[3]{36,2,0},new int[3]{37,2,0},new int[3]{38,1,0},new int[3]{39,2,0},new int[3]{40,3,0},new int[3]{4,2,3},new int[3]{35,2,0},new int[3]{31,2,0}};
		
			/// <summary>
			/// Has 84 entries. Entries 4 to 8 form a run of five 20s.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL12 = new float[84]{140,60,120,100,20,20,20,20,20,40,120,40,60,60,80,80,80,80,100,120,120,140,100,20,20,40,40,40,60,140,200,180,200,200,180,200,180,180,180,20,20,20,40,40,100,180,40,80,100,
				100,120,120,120,140,140,160,160,160,80,120,20,20,20,20,100,20,20,160,180,180,180,120,120,80,160,180,200,200,200,200,200,180,180,180};

			/// <summary>
			/// There are 89 rows. The first value counts down from 28 to 20 in rows 0 to 8, from 37
			/// to 30 in rows 9 to 16, and from 17 to 10 in rows 17 to 24.
			/// </summary>
			public static int[][] EP5_LEVEL13 = new int[89][]{new int[3]{28,2,0},new int[3]{27,2,0},new int[3]{26,1,5},new int[3]{25,2,0},new int[3]{24,3,0},new int[3]{23,2,0},new int[3]{22,3,0},new int[3]{21,2,5},new int[3]{20,3,0},new int[3]{37,1,0},
				new int[3]{36,2,0},new int[3]{35,3,0},new int[3]{34,2,0},new int[3]{33,3,0},new int[3]{32,2,4},new int[3]{31,3,0},new int[3]{30,2,4},new int[3]{17,1,0},new int[3]{16,2,0},new int[3]{15,3,0},new int[3]{14,2,0},new int[3]{13,2,0},
				new int[3]{12,3,0},new int[3]{11,2,0},new int[3]{10,3,0},new int[3]{29,2,0},new int[3]{30,3,0},new int[3]{18,2,0},new int[3]{19,3,0},new int[3]{20,2,0},new int[3]{38,3,6},new int[3]{39,2,6},new int[3]{40,3,0},new int[3]{6,2,0},new int[3]{5,1,0},new int[3]{4,2,0},
				new int[3]{8,3,0},new int[3]{2,2,0},new int[3]{9,2,0},new int[3]{3,3,0},new int[3]{6,2,0},new int[3]{8,2,0},new int[3]{30,1,0},new int[3]{31,3,3},new int[3]{32,2,0},new int[3]{36,2,3},new int[3]{35,3,0},new int[3]{39,2,0},new int[3]{35,2,0},
				new int[3]{34,1,0},new int[3]{39,2,0},new int[3]{38,1,0},new int[3]{37,2,0},new int[3]{12,3,0},new int[3]{16,2,0},new int[3]{1,1,0},new int[3]{9,2,0},new int[3]{18,3,0},new int[3]{17,2,0},new int[3]{26,3,2},new int[3]{25,2,0},new int[3]{28,1,0},
				new int[3]{29,2,0},new int[3]{27,3,0},new int[3]{2,2,0},new int[3]{23,2,0},new int[3]{25,2,0},new int[3]{29,1,2},new int[3]{24,2,0},new int[3]{26,2,0},new int[3]{28,2,0},new int[3]{29,1,0},new int[3]{30,2,0},new int[3]{31,3,0},new int[3]{26,2,0},
				new int[3]{25,1,0},new int[3]{40,2,1},new int[3]{11,1,0},new int[3]{12,2,0},new int[3]{18,3,0},new int[3]{30,2,0},new int[3]{31,2,0},new int[3]{32,3,0},new int[3]{33,2,0},new int[3]{34,2,0},new int[3]{26,2,1},new int[3]{25,1,0},new int[3]{15,2,0},new int[3]{14,2,0}};
		
			/// <summary>
			/// Has 89 entries; the spaces inside the literal have no effect. The opening three runs
			/// track the counting-down rows of EP5_LEVEL13: rows 0 to 8 get 160 falling to 100,
			/// rows 9 to 16 get 200 then 180, and rows 17 to 24 get 80 falling to 40.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL13 = new float[89]{160,160,140,120,120,120,100,100,100,200,200,180,180,180,180,180,180,80,80,60,60,60,60,60,40,160,160,80,80,80,200,200,200,40,40,20,40,20,40,40, 40,40,160, 180,180,200,180,200,180,180,200,200,200,60,80,20,40,80,80,140,120,160,160,160,20,120,120,160,120,140,160,160,160,180,140,120,40,60,60,80,160,180,
				180,180,180,140,120,60,60};
		
			/// <summary>
			/// There are 84 rows, with the first value from 1 to 40, and 26 appears more often than
			/// any other. Row 45 is {3,2,0}, row 64 is {5,1,0} and row 74 is {1,2,0}.
			/// </summary>
			public static int[][] EP5_LEVEL14 = new int[84][]{new int[3]{29,2,0},new int[3]{30,3,1},new int[3]{31,1,0},new int[3]{26,2,0},new int[3]{12,3,0},new int[3]{35,2,2},new int[3]{26,3,0},new int[3]{28,2,0},new int[3]{27,2,0},new int[3]{29,3,0},
				new int[3]{31,2,0},new int[3]{32,3,0},new int[3]{23,2,0},new int[3]{26,3,0},new int[3]{35,2,3},new int[3]{21,2,0},new int[3]{38,3,0},new int[3]{14,1,0},new int[3]{16,2,0},new int[3]{25,3,0},new int[3]{30,2,0},new int[3]{21,3,0},
				new int[3]{20,2,0},new int[3]{26,3,0},new int[3]{40,2,6},new int[3]{26,3,0},new int[3]{12,2,0},new int[3]{25,3,0},new int[3]{26,2,0},new int[3]{30,2,7},new int[3]{12,3,0},new int[3]{14,2,0},new int[3]{12,3,0},new int[3]{30,2,8},
				new int[3]{25,1,0},new int[3]{26,2,0},new int[3]{23,3,0},new int[3]{29,2,0},new int[3]{23,3,0},new int[3]{35,2,0},new int[3]{32,3,0},new int[3]{25,2,0},new int[3]{12,3,4},new int[3]{26,2,0},new int[3]{25,3,0},new int[3]{3,2,0},new int[3]{36,2,0},
				new int[3]{16,3,0},new int[3]{25,2,0},new int[3]{29,1,0},new int[3]{35,3,5},new int[3]{36,2,0},new int[3]{38,2,0},new int[3]{39,2,0},new int[3]{26,3,0},new int[3]{23,3,8},new int[3]{25,2,0},new int[3]{26,2,0},new int[3]{20,1,0},
				new int[3]{36,2,7},new int[3]{23,3,0},new int[3]{35,2,0},new int[3]{38,3,0},new int[3]{16,2,0},new int[3]{5,1,0},new int[3]{36,2,0},new int[3]{26,2,0},new int[3]{27,3,0},new int[3]{38,2,6},new int[3]{39,3,0},new int[3]{26,2,0},
				new int[3]{29,3,0},new int[3]{30,2,0},new int[3]{26,3,0},new int[3]{1,2,0},new int[3]{30,2,0},new int[3]{23,2,0},new int[3]{32,1,0},new int[3]{10,2,0},new int[3]{32,3,0},new int[3]{33,2,0},new int[3]{34,2,0},new int[3]{35,2,3},new int[3]{36,3,0}};
		
			/// <summary>
			/// Has 84 entries. The value 20 appears only at entries 45 and 64, which line up with
			/// rows {3,2,0} and {5,1,0} of EP5_LEVEL14. Entry 74, for the row with first value 1,
			/// is 100.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL14 = new float[84]{160,160,180,140,60,180,140,160,160,160,180,180,120,140,180,100,200,60,80,120,160,100,100,140,60,140,60,100,140,40,60,60,60,160,120,140,120,160,120,180,180,120,60,140,120,20,200,80,120,
				160,180,200,200,200,140,120,120,140,100,100,120,180,200,80,20,200,140,140,200,200,140,160,160,140,100,180,60,180,40,180,180,180,180,200};
		
			/// <summary>
			/// There are 110 rows, the most of any Episode5 level. The first six rows, {30,2,0},
			/// {20,3,0}, {10,1,0}, {31,2,5}, {21,3,0} and {11,2,0}, repeat a thirties, twenties,
			/// tens pattern. The last three rows all have 40 as their first value.
			/// </summary>
			public static int[][] EP5_LEVEL15 = new int[110][]{new int[3]{30,2,0},new int[3]{20,3,0},new int[3]{10,1,0},new int[3]{31,2,5},new int[3]{21,3,0},new int[3]{11,2,0},new int[3]{32,1,0},new int[3]{35,2,4},new int[3]{21,3,0},new int[3]{25,2,0},
				new int[3]{26,3,0},new int[3]{35,2,8},new int[3]{36,2,0},new int[3]{37,3,0},new int[3]{27,2,7},new int[3]{28,1,0},new int[3]{39,2,6},new int[3]{38,3,3},new int[3]{29,2,0},new int[3]{28,2,2},new int[3]{29,2,0},new int[3]{36,3,0},
				new int[3]{26,2,1},new int[3]{34,1,0},new int[3]{36,2,0},new int[3]{26,3,0},new int[3]{23,2,0},new int[3]{29,2,1},new int[3]{28,3,2},new int[3]{27,2,0},new int[3]{26,2,0},new int[3]{23,3,0},new int[3]{21,2,0},new int[3]{20,1,0},
				new int[3]{22,2,3},new int[3]{30,3,0},new int[3]{31,2,0},new int[3]{21,2,0},new int[3]{21,3,0},new int[3]{26,3,0},new int[3]{24,1,0},new int[3]{21,1,6},new int[3]{6,2,0},new int[3]{26,3,0},new int[3]{23,2,0},new int[3]{26,1,0},
				new int[3]{32,2,6},new int[3]{31,3,0},new int[3]{32,2,7},new int[3]{32,1,0},new int[3]{26,2,0},new int[3]{32,2,0},new int[3]{10,3,0},new int[3]{22,2,0},new int[3]{30,3,0},new int[3]{25,2,0},new int[3]{26,1,8},new int[3]{35,2,0},
				new int[3]{21,3,0},new int[3]{26,2,0},new int[3]{28,3,4},new int[3]{29,2,0},new int[3]{26,3,0},new int[3]{30,2,0},new int[3]{36,3,0},new int[3]{35,2,0},new int[3]{34,3,0},new int[3]{21,2,5},new int[3]{36,1,0},new int[3]{13,1,0},
				new int[3]{27,2,1},new int[3]{23,3,0},new int[3]{34,2,6},new int[3]{25,1,0},new int[3]{26,2,0},new int[3]{29,3,0},new int[3]{27,2,0},new int[3]{32,2,0},new int[3]{26,3,0},new int[3]{24,2,0},new int[3]{29,3,0},new int[3]{26,2,0},
				new int[3]{24,1,0},new int[3]{26,2,0},new int[3]{24,3,7},new int[3]{16,2,0},new int[3]{31,1,8},new int[3]{32,2,0},new int[3]{35,2,0},new int[3]{38,3,0},new int[3]{39,1,0},new int[3]{34,2,0},new int[3]{36,3,0},new int[3]{37,3,0},
				new int[3]{31,3,0},new int[3]{8,2,0},new int[3]{25,1,0},new int[3]{5,2,3},new int[3]{26,1,0},new int[3]{40,2,1},new int[3]{25,3,0},new int[3]{35,3,2},new int[3]{24,3,0},new int[3]{15,2,0},new int[3]{25,3,0},new int[3]{26,3,0},
				new int[3]{12,3,0},new int[3]{40,2,0},new int[3]{40,1,7},new int[3]{40,3,3}};

			/// <summary>
			/// Has 110 entries. The first six are 180, 100, 40, 180, 100, 40, so here rows with
			/// first values 30 or 31 meet 180, 20 or 21 meet 100, and 10 or 11 meet 40. The final
			/// three entries are all 200, matching the closing rows of EP5_LEVEL15 whose first
			/// value is 40.
			/// </summary>
			public static float[] HEALTH_EP5_LEVEL15 = new float[110]{180,100,40,180,100,40,180,180,100,120,140,180,200,200,140,160,200,200,160,160,160,200,140,180,140,120,120,140,160,160,140,120,100,100,100,180,180,100,100,140,120,100,40,120,120,140,180,
				180,180,180,140,180,40,100,180,120,140,180,100,140,160,160,120,180,200,180,180,100,200,60,40,120,120,120,140,160,160,180,140,120,160,140,120,140,120,80,180,180,180,200,200,180,200,200,180,40,100,20,140,200,120,180,120,80,120,140,40,200,200,200};

		}
	}
}
