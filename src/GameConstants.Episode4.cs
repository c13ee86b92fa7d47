/*
 * Holds fifteen numbered pairs of lookup tables as public static fields. Each pair is a jagged int
 * array whose rows hold two or three ints, plus a float array of whole-number values. Nothing here
 * computes over them: the field initializers build every array once, when Episode4 is first used,
 * and readers then index straight into them. In fourteen pairs the float array has exactly one
 * value per row of its int array, so one index reaches both; the sixth pair is the exception. The
 * fields are neither readonly nor copied on access, so a write to any element is seen by every
 * later reader for the rest of the run.
 */
using UnityEngine;

public partial class GameConstants
{
	public static partial class GameLevels
	{
		/// <summary>
		/// Episode4 is a static class that holds only static fields, so it cannot be instantiated.
		/// Its tables are reached as GameConstants.GameLevels.Episode4 followed by the field name.
		/// The enclosing classes are partial, which lets sibling members be declared in other
		/// source files without touching this one.
		/// </summary>
		public static class Episode4
		{
			/// <summary>
			/// Has 31 rows, indices 0 to 30. The array is jagged, with rows of length 3 or 2, so
			/// any read of a third entry must check row.Length first. EP4_LEVEL1[3] is {24, 1, 5},
			/// but EP4_LEVEL1[2] is {20, 2}, and indexing [2] on that row throws
			/// IndexOutOfRangeException. Here first entries run from 0 to 27, second entries from 1
			/// to 3, and third entries are only 4 or 5.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL1 = new int[][] { new int[] { 1, 1, 5 }, new int[] { 19, 2, 5 }, new int[] { 20, 2 }, new int[] { 24, 1, 5 }, new int[] { 13, 2 }, new int[] { 27, 1, 5 }, new int[] { 8, 2, 5 }, new int[] { 6, 2 }, new int[] { 4, 2, 5 }, new int[] { 3, 3 }, new int[] { 2, 3 }, new int[] { 3, 2 }, new int[] { 4, 1, 5 }, new int[] { 7, 2 }, new int[] { 8, 2, 4 }, new int[] { 4, 3, 4 }, new int[] { 5, 2 }, new int[] { 16, 3 }, new int[] { 15, 1, 5 }, new int[] { 4, 2 }, new int[] { 3, 2 }, new int[] { 6, 2, 5 }, new int[] { 4, 1 }, new int[] { 9, 2 }, new int[] { 5, 2 }, new int[] { 6, 3 }, new int[] { 8, 2, 5 }, new int[] { 9, 3 }, new int[] { 0, 2, 5 }, new int[] { 2, 3 }, new int[] { 10, 2, 5 } };

			/// <summary>
			/// Has 31 values, the same count as the rows of EP4_LEVEL1, so index i here sits beside
			/// row i there. The values climb in steps of 5 from 35 at index 0 to 100 at index 13
			/// and stay at 100 through index 21. After that they vary between 20 and 90, ending at
			/// 50 on index 30. For example, index 3 holds 50, the same index as the row {24, 1, 5}.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL1 = new float[] { 35f, 40f, 45f, 50f, 55f, 60f, 65f, 70f, 75f, 80f, 85f, 90f, 95f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 100f, 80f, 60f, 90f, 70f, 20f, 20f, 50f, 50f, 50f };

			/// <summary>
			/// Has 31 rows. First entries run from 0 to 24, second from 1 to 3, and third entries,
			/// where present, are 2, 4 or 5. A first entry of 0 occurs as an ordinary stored value,
			/// at index 26 ({0, 3}) and index 29 ({0, 3, 5}). Code must therefore not treat 0 as an
			/// empty marker.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL2 = new int[][] { new int[] { 5, 2, 2 }, new int[] { 13, 1 }, new int[] { 24, 2, 5 }, new int[] { 6, 3 }, new int[] { 9, 2, 2 }, new int[] { 8, 2, 5 }, new int[] { 7, 2 }, new int[] { 4, 3 }, new int[] { 6, 2, 2 }, new int[] { 5, 2 }, new int[] { 4, 2, 5 }, new int[] { 6, 2 }, new int[] { 4, 1 }, new int[] { 5, 3, 5 }, new int[] { 4, 2 }, new int[] { 6, 3 }, new int[] { 4, 2, 5 }, new int[] { 7, 2 }, new int[] { 2, 3, 5 }, new int[] { 4, 2 }, new int[] { 8, 2 }, new int[] { 9, 2 }, new int[] { 10, 2, 5 }, new int[] { 5, 3, 4 }, new int[] { 6, 2 }, new int[] { 11, 2 }, new int[] { 0, 3 }, new int[] { 12, 3 }, new int[] { 3, 3, 5 }, new int[] { 0, 3, 5 }, new int[] { 12, 2 } };

			/// <summary>
			/// Has 31 values, one per row of EP4_LEVEL2 by index, and every value is 10, 20 or 30.
			/// For example, the last index, 30, holds 30 beside the row {12, 2}.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL2 = new float[] { 10f, 10f, 20f, 20f, 20f, 20f, 20f, 10f, 20f, 10f, 10f, 20f, 10f, 10f, 10f, 20f, 10f, 20f, 10f, 10f, 20f, 20f, 20f, 10f, 20f, 30f, 20f, 30f, 10f, 30f, 30f };

			/// <summary>
			/// Has 31 rows. First entries run from 2 to 13 and second entries from 1 to 3. Third
			/// entries take the values 1, 2, 3 or 5, so this table uses a wider set of third values
			/// than the first two. For example, index 5 is {11, 1, 2}.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL3 = new int[][] { new int[] { 8, 2, 1 }, new int[] { 10, 1 }, new int[] { 9, 2, 5 }, new int[] { 7, 3 }, new int[] { 6, 2 }, new int[] { 11, 1, 2 }, new int[] { 12, 1 }, new int[] { 5, 3 }, new int[] { 7, 2, 5 }, new int[] { 8, 3 }, new int[] { 3, 3 }, new int[] { 2, 3, 5 }, new int[] { 3, 2 }, new int[] { 9, 2 }, new int[] { 10, 1, 5 }, new int[] { 11, 2 }, new int[] { 5, 3 }, new int[] { 4, 2, 5 }, new int[] { 7, 2 }, new int[] { 6, 2, 5 }, new int[] { 10, 2 }, new int[] { 9, 2 }, new int[] { 8, 2 }, new int[] { 9, 3 }, new int[] { 5, 2, 5 }, new int[] { 6, 3 }, new int[] { 4, 2 }, new int[] { 11, 2, 3 }, new int[] { 5, 3 }, new int[] { 6, 2 }, new int[] { 13, 3, 5 } };

			/// <summary>
			/// Has 31 values, matching EP4_LEVEL3 row for row, and only 20, 40 and 60 occur. Index
			/// 5 holds 60, at the same index as the row {11, 1, 2}.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL3 = new float[] { 40f, 40f, 40f, 40f, 40f, 60f, 60f, 20f, 20f, 20f, 20f, 20f, 20f, 40f, 40f, 60f, 20f, 20f, 40f, 40f, 40f, 40f, 40f, 40f, 20f, 40f, 20f, 60f, 20f, 40f, 60f };

			/// <summary>
			/// Has 30 rows, so the last valid index is 29, one less than in the first three tables.
			/// First entries run from 2 to 15, second from 1 to 3, and third entries are 2, 5, 6 or
			/// 8. For example, index 18 is {8, 3, 8}.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL4 = new int[][] { new int[] { 5, 2 }, new int[] { 4, 3, 5 }, new int[] { 2, 2, 5 }, new int[] { 7, 1 }, new int[] { 8, 2 }, new int[] { 9, 3 }, new int[] { 10, 2, 5 }, new int[] { 11, 1 }, new int[] { 12, 1, 5 }, new int[] { 10, 1 }, new int[] { 12, 2, 5 }, new int[] { 11, 3 }, new int[] { 5, 3, 5 }, new int[] { 6, 2 }, new int[] { 7, 3 }, new int[] { 9, 2, 5 }, new int[] { 10, 2 }, new int[] { 11, 2 }, new int[] { 8, 3, 8 }, new int[] { 9, 2 }, new int[] { 12, 2, 5 }, new int[] { 13, 2 }, new int[] { 8, 3 }, new int[] { 9, 2, 6 }, new int[] { 7, 3 }, new int[] { 12, 2 }, new int[] { 13, 2, 5 }, new int[] { 14, 2 }, new int[] { 8, 3, 5 }, new int[] { 15, 2, 2 } };

			/// <summary>
			/// Has 30 values, matching EP4_LEVEL4, ranging from 20 to 80. Index 18 holds 30, beside
			/// the row {8, 3, 8}.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL4 = new float[] { 40f, 40f, 40f, 60f, 60f, 60f, 60f, 80f, 80f, 60f, 80f, 80f, 40f, 80f, 80f, 80f, 80f, 80f, 30f, 30f, 20f, 30f, 40f, 40f, 40f, 60f, 60f, 60f, 40f, 60f };

			/// <summary>
			/// Has 30 rows. First entries run from 1 to 18, and third entries are 5, 6 or 8. Index
			/// 2 ({2, 3, 8}) and index 28 ({17, 2, 8}) carry the largest third entry.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL5 = new int[][] { new int[] { 5, 2, 5 }, new int[] { 3, 2 }, new int[] { 2, 3, 8 }, new int[] { 1, 3, 5 }, new int[] { 11, 2 }, new int[] { 12, 2 }, new int[] { 7, 3, 5 }, new int[] { 8, 2 }, new int[] { 9, 3, 5 }, new int[] { 10, 2 }, new int[] { 11, 1, 5 }, new int[] { 12, 2 }, new int[] { 6, 2, 5 }, new int[] { 5, 3 }, new int[] { 4, 3 }, new int[] { 7, 2 }, new int[] { 8, 2, 5 }, new int[] { 10, 2 }, new int[] { 11, 2, 6 }, new int[] { 12, 1 }, new int[] { 13, 2 }, new int[] { 10, 2, 5 }, new int[] { 11, 2 }, new int[] { 13, 1 }, new int[] { 14, 2, 5 }, new int[] { 16, 2 }, new int[] { 6, 3 }, new int[] { 8, 3 }, new int[] { 17, 2, 8 }, new int[] { 18, 2 } };

			/// <summary>
			/// Has 30 values, matching EP4_LEVEL5, ranging from 20 to 100. Indices 18 to 20 all
			/// hold 100; index 18 sits beside the row {11, 2, 6}.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL5 = new float[] { 20f, 20f, 20f, 20f, 60f, 60f, 80f, 80f, 40f, 40f, 60f, 80f, 40f, 20f, 20f, 40f, 40f, 40f, 100f, 100f, 100f, 40f, 60f, 60f, 60f, 80f, 40f, 40f, 80f, 80f };

			/// <summary>
			/// Has 30 rows, indices 0 to 29. First entries run from 2 to 26, second from 1 to 3,
			/// and third entries are 4, 5, 6 or 7. For example, index 25 is {25, 2, 7}.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL6 = new int[][] { new int[] { 15, 3, 6 }, new int[] { 4, 2, 6 }, new int[] { 16, 3 }, new int[] { 18, 2 }, new int[] { 19, 3, 5 }, new int[] { 20, 3 }, new int[] { 2, 1 }, new int[] { 3, 2 }, new int[] { 5, 1, 5 }, new int[] { 6, 2 }, new int[] { 8, 2 }, new int[] { 9, 3, 5 }, new int[] { 15, 2 }, new int[] { 16, 3, 5 }, new int[] { 18, 2 }, new int[] { 17, 2, 5 }, new int[] { 20, 3 }, new int[] { 16, 2, 5 }, new int[] { 11, 3 }, new int[] { 13, 3 }, new int[] { 20, 2, 4 }, new int[] { 21, 2 }, new int[] { 23, 2 }, new int[] { 22, 3, 5 }, new int[] { 24, 2 }, new int[] { 25, 2, 7 }, new int[] { 26, 2 }, new int[] { 18, 3, 5 }, new int[] { 14, 2 }, new int[] { 25, 2 } };

			/// <summary>
			/// Holds 41 values against the 30 rows of EP4_LEVEL6. Indices 30 to 40, whose values
			/// run from 60 up to 240, therefore have no row at the same index. A loop bounded by
			/// this array's Length would run past the end of EP4_LEVEL6, while one bounded by
			/// EP4_LEVEL6.Length never reaches these eleven values.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL6 = new float[] { 20f, 20f, 60f, 60f, 40f, 40f, 40f, 20f, 60f, 60f, 60f, 60f, 20f, 80f, 80f, 80f, 80f, 20f, 20f, 20f, 40f, 40f, 40f, 60f, 80f, 80f, 80f, 80f, 80f, 60f, 60f, 80f, 100f, 120f, 200f, 220f, 220f, 240f, 200f, 200f, 220f };

			/// <summary>
			/// Has 41 rows, with first entries from 2 to 29. Every three-entry row ends in 5. The
			/// identical row {27, 2, 5} appears at both index 0 and index 2, so a row's contents
			/// cannot serve as a unique key; only its index tells rows apart.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL7 = new int[][] { new int[] { 27, 2, 5 }, new int[] { 13, 3 }, new int[] { 27, 2, 5 }, new int[] { 11, 2 }, new int[] { 5, 3 }, new int[] { 12, 2 }, new int[] { 16, 3, 5 }, new int[] { 18, 2 }, new int[] { 17, 2, 5 }, new int[] { 10, 3, 5 }, new int[] { 2, 2, 5 }, new int[] { 6, 3, 5 }, new int[] { 8, 3 }, new int[] { 15, 2 }, new int[] { 16, 2 }, new int[] { 14, 3, 5 }, new int[] { 15, 2 }, new int[] { 13, 3 }, new int[] { 15, 2, 5 }, new int[] { 16, 3 }, new int[] { 12, 2 }, new int[] { 18, 3, 5 }, new int[] { 19, 2 }, new int[] { 11, 2 }, new int[] { 12, 2, 5 }, new int[] { 13, 3 }, new int[] { 16, 2 }, new int[] { 14, 3 }, new int[] { 16, 2, 5 }, new int[] { 20, 3 }, new int[] { 23, 3, 5 }, new int[] { 21, 2 }, new int[] { 26, 2 }, new int[] { 25, 3, 5 }, new int[] { 22, 3 }, new int[] { 26, 2, 5 }, new int[] { 27, 2 }, new int[] { 23, 3, 5 }, new int[] { 29, 2 }, new int[] { 28, 3, 5 }, new int[] { 29, 2, 5 } };

			/// <summary>
			/// Has 41 values, matching EP4_LEVEL7, ranging from 40 to 240. Up to index 29 they stay
			/// between 40 and 80, then jump at index 30 to 120, beside the row {23, 3, 5}, and
			/// reach 240 at index 32.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL7 = new float[] { 60f, 60f, 40f, 60f, 40f, 80f, 80f, 80f, 80f, 40f, 60f, 40f, 40f, 60f, 80f, 60f, 60f, 60f, 60f, 80f, 60f, 80f, 80f, 60f, 60f, 60f, 80f, 60f, 80f, 80f, 120f, 200f, 240f, 220f, 200f, 140f, 140f, 120f, 160f, 160f, 160f };

			/// <summary>
			/// Has 41 rows, with first entries from 1 to 31 and second entries from 1 to 3. Every
			/// three-entry row ends in 5. The row {30, 2, 5} repeats at indices 38 and 40.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL8 = new int[][] { new int[] { 13, 3, 5 }, new int[] { 8, 2, 5 }, new int[] { 9, 3 }, new int[] { 6, 2 }, new int[] { 7, 2 }, new int[] { 2, 2, 5 }, new int[] { 8, 3 }, new int[] { 1, 3, 5 }, new int[] { 6, 2 }, new int[] { 5, 3 }, new int[] { 3, 2 }, new int[] { 15, 2, 5 }, new int[] { 19, 3 }, new int[] { 17, 2, 5 }, new int[] { 5, 1 }, new int[] { 19, 2 }, new int[] { 16, 1, 5 }, new int[] { 23, 1 }, new int[] { 26, 3 }, new int[] { 19, 3, 5 }, new int[] { 14, 2 }, new int[] { 25, 2 }, new int[] { 12, 1, 5 }, new int[] { 26, 3 }, new int[] { 27, 3 }, new int[] { 28, 2, 5 }, new int[] { 19, 1 }, new int[] { 17, 2, 5 }, new int[] { 18, 3 }, new int[] { 16, 1 }, new int[] { 13, 3, 5 }, new int[] { 12, 3 }, new int[] { 16, 2, 5 }, new int[] { 15, 2 }, new int[] { 16, 2 }, new int[] { 16, 3, 5 }, new int[] { 23, 2, 5 }, new int[] { 12, 3 }, new int[] { 30, 2, 5 }, new int[] { 31, 3 }, new int[] { 30, 2, 5 } };

			/// <summary>
			/// Has 41 values, matching EP4_LEVEL8, ranging from 20 to 180. Index 17 jumps from the
			/// preceding 20 to 120, beside the row {23, 1}.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL8 = new float[] { 60f, 40f, 40f, 40f, 40f, 20f, 20f, 20f, 20f, 20f, 20f, 40f, 40f, 40f, 20f, 20f, 20f, 120f, 140f, 80f, 80f, 120f, 60f, 140f, 140f, 160f, 80f, 80f, 80f, 80f, 60f, 60f, 80f, 60f, 80f, 80f, 120f, 60f, 160f, 180f, 160f };

			/// <summary>
			/// Has 40 rows, indices 0 to 39. First entries run from 4 to 36, second from 1 to 3,
			/// and every three-entry row ends in 5.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL9 = new int[][] { new int[] { 14, 3, 5 }, new int[] { 15, 2, 5 }, new int[] { 4, 2 }, new int[] { 8, 1 }, new int[] { 13, 3, 5 }, new int[] { 16, 2 }, new int[] { 18, 2, 5 }, new int[] { 14, 2 }, new int[] { 16, 3 }, new int[] { 19, 2, 5 }, new int[] { 20, 2 }, new int[] { 21, 3, 5 }, new int[] { 22, 2 }, new int[] { 23, 2, 5 }, new int[] { 24, 3 }, new int[] { 25, 2, 5 }, new int[] { 8, 2 }, new int[] { 9, 3, 5 }, new int[] { 15, 2 }, new int[] { 16, 1 }, new int[] { 20, 2, 5 }, new int[] { 21, 1 }, new int[] { 22, 2 }, new int[] { 23, 3, 5 }, new int[] { 31, 2 }, new int[] { 32, 2, 5 }, new int[] { 22, 3 }, new int[] { 23, 3, 5 }, new int[] { 21, 2 }, new int[] { 16, 3, 5 }, new int[] { 19, 2 }, new int[] { 18, 3 }, new int[] { 33, 2, 5 }, new int[] { 36, 2 }, new int[] { 25, 2 }, new int[] { 29, 2, 5 }, new int[] { 27, 3 }, new int[] { 28, 2 }, new int[] { 16, 2 }, new int[] { 31, 3, 5 } };

			/// <summary>
			/// Has 40 values, matching EP4_LEVEL9, ranging from 20 to 280. Indices 29 to 32 all
			/// hold the maximum of 280.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL9 = new float[] { 160f, 160f, 20f, 40f, 60f, 80f, 80f, 60f, 80f, 180f, 80f, 200f, 100f, 120f, 120f, 120f, 40f, 40f, 60f, 80f, 80f, 100f, 100f, 120f, 180f, 180f, 100f, 100f, 100f, 280f, 280f, 280f, 280f, 200f, 120f, 160f, 160f, 160f, 80f, 180f };

			/// <summary>
			/// Has 40 rows, and every row has exactly two entries. Reading a third entry here
			/// throws IndexOutOfRangeException on any row, so code that handles both row lengths
			/// must rely on the Length check for this table. First entries run from 3 to 36, second
			/// from 1 to 3.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL10 = new int[][] { new int[] { 15, 2 }, new int[] { 20, 2 }, new int[] { 8, 3 }, new int[] { 6, 2 }, new int[] { 9, 2 }, new int[] { 5, 2 }, new int[] { 3, 3 }, new int[] { 19, 2 }, new int[] { 17, 1 }, new int[] { 18, 2 }, new int[] { 19, 1 }, new int[] { 15, 2 }, new int[] { 13, 3 }, new int[] { 18, 2 }, new int[] { 19, 2 }, new int[] { 12, 1 }, new int[] { 16, 2 }, new int[] { 19, 3 }, new int[] { 25, 2 }, new int[] { 24, 3 }, new int[] { 26, 2 }, new int[] { 27, 3 }, new int[] { 16, 2 }, new int[] { 26, 2 }, new int[] { 15, 2 }, new int[] { 5, 3 }, new int[] { 9, 3 }, new int[] { 10, 2 }, new int[] { 11, 2 }, new int[] { 12, 2 }, new int[] { 30, 3 }, new int[] { 32, 2 }, new int[] { 31, 1 }, new int[] { 33, 2 }, new int[] { 34, 3 }, new int[] { 35, 2 }, new int[] { 6, 2 }, new int[] { 15, 3 }, new int[] { 32, 2 }, new int[] { 36, 3 } };

			/// <summary>
			/// Has 40 values, matching EP4_LEVEL10, ranging from 20 to 280. The first four are 280,
			/// 200, 240 and 240, the highest run in the table, before the values drop to 20 at
			/// index 5.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL10 = new float[] { 280f, 200f, 240f, 240f, 40f, 20f, 20f, 20f, 20f, 20f, 20f, 40f, 40f, 40f, 180f, 160f, 180f, 180f, 120f, 120f, 140f, 140f, 80f, 140f, 80f, 20f, 40f, 40f, 60f, 60f, 160f, 180f, 180f, 180f, 180f, 180f, 20f, 40f, 180f, 200f };

			/// <summary>
			/// Has 70 rows, with first entries from 5 to 40. Wherever a third entry is present it
			/// is 3. Rows repeat, for example {10, 1} at index 1 and again at index 40.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL11 = new int[][] { new int[] { 21, 2, 3 }, new int[] { 10, 1 }, new int[] { 16, 2, 3 }, new int[] { 11, 3 }, new int[] { 15, 2, 3 }, new int[] { 18, 3 }, new int[] { 19, 1 }, new int[] { 20, 2 }, new int[] { 22, 3, 3 }, new int[] { 23, 2 }, new int[] { 26, 2 }, new int[] { 25, 3, 3 }, new int[] { 24, 2 }, new int[] { 28, 3 }, new int[] { 10, 2 }, new int[] { 5, 3 }, new int[] { 6, 2 }, new int[] { 7, 3, 3 }, new int[] { 9, 3 }, new int[] { 11, 2 }, new int[] { 16, 3 }, new int[] { 19, 2 }, new int[] { 23, 1 }, new int[] { 21, 2 }, new int[] { 33, 3 }, new int[] { 36, 2 }, new int[] { 39, 2 }, new int[] { 8, 2 }, new int[] { 9, 3 }, new int[] { 10, 2 }, new int[] { 20, 3, 3 }, new int[] { 32, 2, 3 }, new int[] { 34, 2 }, new int[] { 29, 2 }, new int[] { 36, 3, 3 }, new int[] { 39, 3 }, new int[] { 40, 1 }, new int[] { 16, 2, 3 }, new int[] { 6, 3 }, new int[] { 30, 2, 3 }, new int[] { 10, 1 }, new int[] { 20, 2 }, new int[] { 11, 3 }, new int[] { 9, 2 }, new int[] { 5, 2 }, new int[] { 22, 3 }, new int[] { 12, 2, 3 }, new int[] { 32, 2 }, new int[] { 39, 3 }, new int[] { 20, 2 }, new int[] { 35, 3 }, new int[] { 36, 2 }, new int[] { 26, 1 }, new int[] { 35, 2 }, new int[] { 32, 2 }, new int[] { 12, 3 }, new int[] { 36, 2 }, new int[] { 40, 3 }, new int[] { 12, 2, 3 }, new int[] { 19, 2 }, new int[] { 7, 3 }, new int[] { 23, 2 }, new int[] { 26, 3 }, new int[] { 24, 2 }, new int[] { 29, 3, 3 }, new int[] { 30, 2 }, new int[] { 25, 3 }, new int[] { 21, 2, 3 }, new int[] { 39, 1 }, new int[] { 40, 3 } };

			/// <summary>
			/// Has 70 values, matching EP4_LEVEL11, ranging from 20 to 260. Indices 10 to 19 stay
			/// between 220 and 260, and the single 20 sits at index 44, beside the row {5, 2}.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL11 = new float[] { 100f, 40f, 80f, 40f, 60f, 80f, 80f, 80f, 100f, 120f, 240f, 220f, 220f, 260f, 240f, 220f, 240f, 240f, 240f, 260f, 80f, 80f, 120f, 100f, 180f, 200f, 200f, 40f, 40f, 40f, 80f, 180f, 180f, 160f, 200f, 200f, 200f, 80f, 40f, 160f, 40f, 80f, 60f, 40f, 20f, 100f, 60f, 180f, 200f, 80f, 160f, 200f, 140f, 180f, 180f, 60f, 200f, 200f, 60f, 80f, 40f, 120f, 140f, 120f, 160f, 160f, 120f, 100f, 200f, 200f };

			/// <summary>
			/// Has 69 rows, with first entries from 1 to 39 and third entries of 3 or 6. Second
			/// entries stay between 1 and 3 except at index 35, which holds {36, 5}. Code that
			/// assumes the narrower range must allow for this row.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL12 = new int[][] { new int[] { 22, 2, 3 }, new int[] { 10, 1 }, new int[] { 9, 3 }, new int[] { 5, 2 }, new int[] { 23, 2 }, new int[] { 15, 2 }, new int[] { 16, 2 }, new int[] { 25, 3, 3 }, new int[] { 35, 2 }, new int[] { 16, 1 }, new int[] { 12, 2, 3 }, new int[] { 5, 3 }, new int[] { 8, 3, 6 }, new int[] { 2, 2, 6 }, new int[] { 4, 3 }, new int[] { 6, 2 }, new int[] { 18, 2 }, new int[] { 12, 2 }, new int[] { 25, 2 }, new int[] { 36, 3 }, new int[] { 25, 3, 3 }, new int[] { 29, 2, 3 }, new int[] { 24, 1 }, new int[] { 25, 2 }, new int[] { 1, 3 }, new int[] { 8, 3 }, new int[] { 5, 2, 3 }, new int[] { 26, 2 }, new int[] { 8, 3 }, new int[] { 30, 2 }, new int[] { 31, 3 }, new int[] { 36, 3 }, new int[] { 38, 1, 3 }, new int[] { 39, 2 }, new int[] { 32, 3 }, new int[] { 36, 5 }, new int[] { 35, 2 }, new int[] { 31, 1 }, new int[] { 32, 2 }, new int[] { 26, 2, 3 }, new int[] { 32, 2 }, new int[] { 26, 3 }, new int[] { 36, 2 }, new int[] { 26, 3 }, new int[] { 38, 2 }, new int[] { 39, 3, 3 }, new int[] { 34, 2 }, new int[] { 26, 2, 3 }, new int[] { 5, 1 }, new int[] { 2, 2 }, new int[] { 4, 3 }, new int[] { 31, 3, 3 }, new int[] { 2, 3 }, new int[] { 5, 2 }, new int[] { 1, 2, 3 }, new int[] { 2, 2 }, new int[] { 5, 3 }, new int[] { 4, 1 }, new int[] { 5, 3, 3 }, new int[] { 24, 2 }, new int[] { 2, 3 }, new int[] { 5, 2, 3 }, new int[] { 9, 3 }, new int[] { 29, 2 }, new int[] { 35, 3 }, new int[] { 36, 3, 3 }, new int[] { 37, 2 }, new int[] { 38, 3 }, new int[] { 39, 2 } };

			/// <summary>
			/// Has 69 values, matching EP4_LEVEL12, ranging from 20 to 320. The maximum of 320
			/// appears at indices 13 and 14, beside the rows {2, 2, 6} and {4, 3}.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL12 = new float[] { 100f, 40f, 40f, 40f, 120f, 60f, 80f, 120f, 180f, 80f, 60f, 20f, 40f, 320f, 320f, 40f, 80f, 60f, 120f, 200f, 120f, 160f, 120f, 120f, 20f, 40f, 20f, 140f, 40f, 160f, 180f, 200f, 200f, 200f, 180f, 200f, 180f, 180f, 180f, 140f, 180f, 140f, 200f, 140f, 200f, 200f, 180f, 140f, 20f, 20f, 20f, 180f, 20f, 20f, 20f, 20f, 20f, 20f, 20f, 120f, 20f, 20f, 40f, 140f, 180f, 200f, 200f, 200f, 200f };

			/// <summary>
			/// Has 74 rows, with first entries from 1 to 39 and second entries from 1 to 3. Every
			/// third entry present is 3.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL13 = new int[][] { new int[] { 23, 3 }, new int[] { 12, 2 }, new int[] { 20, 2 }, new int[] { 32, 2, 3 }, new int[] { 31, 2 }, new int[] { 35, 1 }, new int[] { 36, 2, 3 }, new int[] { 39, 3 }, new int[] { 38, 2 }, new int[] { 12, 3 }, new int[] { 26, 2 }, new int[] { 23, 2 }, new int[] { 3, 3 }, new int[] { 4, 3 }, new int[] { 23, 2, 3 }, new int[] { 21, 2 }, new int[] { 22, 1 }, new int[] { 26, 2 }, new int[] { 25, 3 }, new int[] { 12, 2 }, new int[] { 20, 2 }, new int[] { 23, 3 }, new int[] { 24, 2 }, new int[] { 28, 2 }, new int[] { 29, 2 }, new int[] { 21, 2 }, new int[] { 23, 3 }, new int[] { 26, 2, 3 }, new int[] { 29, 2 }, new int[] { 1, 3 }, new int[] { 30, 2 }, new int[] { 35, 3, 3 }, new int[] { 39, 2 }, new int[] { 35, 3 }, new int[] { 37, 2 }, new int[] { 36, 2 }, new int[] { 25, 2, 3 }, new int[] { 23, 3 }, new int[] { 35, 2 }, new int[] { 36, 3 }, new int[] { 1, 2 }, new int[] { 2, 3 }, new int[] { 2, 2 }, new int[] { 12, 3 }, new int[] { 32, 2 }, new int[] { 34, 3, 3 }, new int[] { 12, 2 }, new int[] { 15, 2 }, new int[] { 16, 3, 3 }, new int[] { 23, 2 }, new int[] { 20, 3 }, new int[] { 21, 2 }, new int[] { 22, 2 }, new int[] { 25, 2, 3 }, new int[] { 26, 1 }, new int[] { 23, 2 }, new int[] { 21, 2 }, new int[] { 25, 2 }, new int[] { 23, 3 }, new int[] { 21, 2 }, new int[] { 25, 1 }, new int[] { 23, 2 }, new int[] { 26, 3 }, new int[] { 21, 2 }, new int[] { 23, 3, 3 }, new int[] { 25, 2 }, new int[] { 23, 1 }, new int[] { 10, 2 }, new int[] { 23, 2, 3 }, new int[] { 25, 3 }, new int[] { 30, 2 }, new int[] { 23, 3 }, new int[] { 21, 2, 3 }, new int[] { 20, 3 } };

			/// <summary>
			/// Has 74 values, matching EP4_LEVEL13, ranging from 20 to 380. The peak of 380 is at
			/// index 20, beside the row {20, 2}.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL13 = new float[] { 120f, 60f, 80f, 180f, 180f, 180f, 200f, 200f, 200f, 60f, 140f, 120f, 20f, 20f, 120f, 200f, 200f, 240f, 320f, 360f, 380f, 320f, 320f, 160f, 160f, 100f, 120f, 140f, 160f, 20f, 160f, 180f, 200f, 180f, 200f, 200f, 120f, 120f, 180f, 200f, 20f, 20f, 20f, 60f, 180f, 180f, 60f, 60f, 80f, 120f, 100f, 100f, 100f, 120f, 140f, 120f, 100f, 120f, 120f, 100f, 120f, 120f, 140f, 100f, 120f, 120f, 120f, 40f, 120f, 120f, 160f, 120f, 100f, 100f };

			/// <summary>
			/// Has 79 rows, with first entries from 1 to 40. Third entries take 1, 2, 3, 5, 6 or 8,
			/// the widest mix of any table here. The last four rows, indices 75 to 78, all end in
			/// 6.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL14 = new int[][] { new int[] { 25, 2 }, new int[] { 12, 3 }, new int[] { 30, 2 }, new int[] { 10, 1, 1 }, new int[] { 14, 3 }, new int[] { 15, 2 }, new int[] { 16, 3, 1 }, new int[] { 20, 2 }, new int[] { 21, 2 }, new int[] { 22, 2 }, new int[] { 23, 3 }, new int[] { 3, 1, 3 }, new int[] { 9, 2 }, new int[] { 31, 3 }, new int[] { 32, 2 }, new int[] { 33, 3, 3 }, new int[] { 2, 2 }, new int[] { 3, 1 }, new int[] { 4, 2 }, new int[] { 5, 3 }, new int[] { 10, 2, 3 }, new int[] { 11, 3 }, new int[] { 20, 2 }, new int[] { 21, 3 }, new int[] { 29, 2 }, new int[] { 21, 3 }, new int[] { 1, 2, 3 }, new int[] { 10, 2 }, new int[] { 3, 2 }, new int[] { 4, 2, 1 }, new int[] { 9, 2 }, new int[] { 10, 3 }, new int[] { 11, 3, 2 }, new int[] { 19, 2 }, new int[] { 16, 2, 2 }, new int[] { 13, 2 }, new int[] { 16, 1 }, new int[] { 18, 2 }, new int[] { 19, 3 }, new int[] { 20, 2 }, new int[] { 26, 1 }, new int[] { 28, 2 }, new int[] { 5, 3 }, new int[] { 29, 2 }, new int[] { 6, 1 }, new int[] { 7, 2 }, new int[] { 21, 3 }, new int[] { 28, 2 }, new int[] { 25, 2 }, new int[] { 29, 3, 3 }, new int[] { 2, 2 }, new int[] { 6, 2, 3 }, new int[] { 9, 3 }, new int[] { 8, 2 }, new int[] { 30, 2 }, new int[] { 35, 3 }, new int[] { 39, 3 }, new int[] { 36, 2 }, new int[] { 38, 3 }, new int[] { 37, 2 }, new int[] { 20, 3 }, new int[] { 23, 2 }, new int[] { 26, 3 }, new int[] { 25, 2 }, new int[] { 24, 2 }, new int[] { 29, 3 }, new int[] { 6, 1 }, new int[] { 5, 2, 8 }, new int[] { 9, 3, 5 }, new int[] { 35, 2 }, new int[] { 36, 3 }, new int[] { 38, 2, 3 }, new int[] { 26, 1 }, new int[] { 28, 2 }, new int[] { 30, 3, 3 }, new int[] { 38, 2, 6 }, new int[] { 39, 2, 6 }, new int[] { 40, 2, 6 }, new int[] { 38, 3, 6 } };

			/// <summary>
			/// Has 79 values, matching EP4_LEVEL14, ranging from 20 to 480. The first ten stay
			/// between 320 and 380. Index 60 drops to 20, beside the row {20, 3}.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL14 = new float[] { 320f, 360f, 360f, 340f, 360f, 380f, 340f, 320f, 320f, 360f, 200f, 60f, 220f, 240f, 200f, 220f, 240f, 260f, 160f, 60f, 420f, 480f, 420f, 400f, 440f, 480f, 480f, 480f, 480f, 60f, 80f, 100f, 100f, 160f, 120f, 140f, 100f, 120f, 140f, 140f, 160f, 120f, 140f, 200f, 200f, 200f, 120f, 140f, 160f, 140f, 120f, 100f, 140f, 160f, 140f, 160f, 120f, 120f, 200f, 140f, 20f, 40f, 40f, 40f, 60f, 60f, 80f, 80f, 80f, 80f, 80f, 80f, 120f, 140f, 160f, 140f, 120f, 180f, 160f };

			/// <summary>
			/// Has 79 rows, and each row has exactly two entries, so no row in this table has a
			/// third entry to read. First entries run from 2 to 40, second from 1 to 3.
			/// </summary>
			[SerializeField]
			public static int[][] EP4_LEVEL15 = new int[][] { new int[] { 24, 2 }, new int[] { 12, 2 }, new int[] { 28, 3 }, new int[] { 26, 2 }, new int[] { 29, 1 }, new int[] { 35, 2 }, new int[] { 26, 2 }, new int[] { 2, 3 }, new int[] { 5, 3 }, new int[] { 28, 2 }, new int[] { 40, 2 }, new int[] { 12, 1 }, new int[] { 5, 2 }, new int[] { 6, 2 }, new int[] { 21, 2 }, new int[] { 23, 3 }, new int[] { 26, 2 }, new int[] { 28, 2 }, new int[] { 29, 3 }, new int[] { 12, 1 }, new int[] { 23, 2 }, new int[] { 35, 3 }, new int[] { 25, 2 }, new int[] { 21, 3 }, new int[] { 6, 3 }, new int[] { 18, 2 }, new int[] { 19, 2 }, new int[] { 17, 3 }, new int[] { 16, 2 }, new int[] { 15, 1 }, new int[] { 20, 2 }, new int[] { 21, 3 }, new int[] { 22, 2 }, new int[] { 28, 2 }, new int[] { 25, 3 }, new int[] { 26, 2 }, new int[] { 21, 2 }, new int[] { 25, 3 }, new int[] { 26, 1 }, new int[] { 23, 2 }, new int[] { 28, 3 }, new int[] { 21, 2 }, new int[] { 26, 1 }, new int[] { 38, 3 }, new int[] { 40, 2 }, new int[] { 36, 1 }, new int[] { 25, 2 }, new int[] { 26, 3 }, new int[] { 29, 1 }, new int[] { 26, 1 }, new int[] { 24, 2 }, new int[] { 21, 3 }, new int[] { 26, 3 }, new int[] { 29, 2 }, new int[] { 26, 1 }, new int[] { 28, 3 }, new int[] { 25, 1 }, new int[] { 24, 2 }, new int[] { 39, 2 }, new int[] { 26, 3 }, new int[] { 5, 1 }, new int[] { 8, 2 }, new int[] { 9, 3 }, new int[] { 10, 2 }, new int[] { 12, 1 }, new int[] { 13, 2 }, new int[] { 19, 3 }, new int[] { 16, 2 }, new int[] { 18, 1 }, new int[] { 19, 2 }, new int[] { 20, 2 }, new int[] { 16, 3 }, new int[] { 23, 2 }, new int[] { 26, 2 }, new int[] { 28, 2 }, new int[] { 26, 3 }, new int[] { 23, 2 }, new int[] { 32, 2 }, new int[] { 30, 3 } };

			/// <summary>
			/// Has 79 values, matching EP4_LEVEL15, ranging from 20 to 600, the largest in any
			/// table here. The first eight stay between 420 and 480. Index 16 drops to 20, and the
			/// last three indices, 76 to 78, all hold 600.
			/// </summary>
			[SerializeField]
			public static float[] HEALTH_EP4_LEVEL15 = new float[] { 420f, 460f, 460f, 440f, 460f, 460f, 480f, 480f, 300f, 300f, 320f, 220f, 240f, 280f, 280f, 280f, 20f, 20f, 20f, 20f, 40f, 60f, 80f, 100f, 160f, 140f, 20f, 40f, 20f, 20f, 40f, 40f, 60f, 80f, 80f, 60f, 80f, 80f, 80f, 80f, 140f, 160f, 20f, 160f, 40f, 40f, 100f, 160f, 120f, 160f, 20f, 40f, 40f, 40f, 160f, 180f, 300f, 300f, 300f, 300f, 280f, 220f, 140f, 120f, 120f, 260f, 440f, 400f, 400f, 480f, 400f, 400f, 440f, 560f, 560f, 500f, 600f, 600f, 600f };
		}
	}
}
