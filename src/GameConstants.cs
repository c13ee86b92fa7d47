/*
 * Holds the game's shared state as public static fields: references to live scene objects, on/off
 * flags and selections, health and pool sizing numbers, sprite-name strings, and, in the nested
 * GameLevels class, per-level tables. Each level has a table of small int rows and a float health
 * array, for one survival sequence and for episodes 1 to 3 with fifteen levels each. Nothing here
 * runs logic. Other scripts read and assign these fields directly, so every reader shares the same
 * values and they last as long as the running program rather than any one scene. Static
 * initializers set every default, and GameLevels builds all its tables together the first time
 * that class is touched.
 */
using UnityEngine;

public partial class GameConstants {

	// Scene objects, handed over by the gameplay scene's own scripts
	public static Helicopter gPlayer;
	/// <summary>
	/// Like the other object references in this group except gBombArray, this starts as null, so
	/// anything that reads it before a scene script assigns it gets null. Because the field is
	/// static it outlives the scene. Once the object is destroyed, Unity's overloaded == reports
	/// the stale reference as null.
	/// </summary>
	public static Shield gShield;
	/// <summary>
	/// gBonuses, gSoldier and gEnemyVehicles hold whole arrays. A script that assigns a new array
	/// swaps it for every reader, while writing one element changes the shared array in place.
	/// </summary>
	public static Bonus[] gBonuses;
	public static Soldier[] gSoldier;
	public static EnemyArtillery[] gEnemyVehicles;
	/// <summary>
	/// Both filler fields hold scene Transforms and stay null until a scene script sets them; this
	/// class stores them and does nothing else with them.
	/// </summary>
	public static Transform gHealthFiller;
	public static Transform gShieldFiller;
	/// <summary>
	/// These are TextMesh components, so writing to their text property changes what that scene
	/// object shows for every script that reads the shared reference.
	/// </summary>
	public static TextMesh gChangeableTextScore;
	public static TextMesh gShieldCount;
	/// <summary>
	/// Starts as a zero-length array instead of null, so a loop over gBombArray or a read of its
	/// Length works before any bombs are assigned and simply finds nothing. Assigning null here
	/// would remove that guarantee.
	/// </summary>
	public static Bomb[] gBombArray = new Bomb[0];

	// Game state
	public static bool isGameOver = false;
	/// <summary>
	/// Together with isGameOver, these are plain static flags with no change notification. Other
	/// scripts only see a new value when they next read the field, and the value carries into later
	/// scenes until code assigns it again.
	/// </summary>
	public static bool isLevelCleared = false;
	public static bool isShield = false;
	public static bool isSupplyRoom = false;
	public static bool isLevelButton = false;
	/// <summary>
	/// Sound and music start enabled and vibration disabled on every fresh run. These initializers
	/// read no stored setting, so a saved choice only shows up here once some code copies it in.
	/// </summary>
	public static bool isSoundsOn = true;
	public static bool isMusicOn = true;
	public static bool isVibOn = false;
	/// <summary>
	/// Despite the upper-case names, these two are mutable statics, not const, so they can be
	/// flipped at runtime and their reads are not folded in at compile time.
	/// </summary>
	public static bool IS_GOOGLE_ADS_ENABLED = false;
	public static bool IS_DEBUG_MODE = false;
	public static GameMode CURRENT_GAME_MODE = GameMode.SURVIVAL;
	/// <summary>
	/// Inside the nested GameLevels class, the unqualified name SURVIVAL_MODE means its int[][]
	/// survival table, which hides this GameMode field. From outside, GameConstants.SURVIVAL_MODE
	/// is this enum value and GameConstants.GameLevels.SURVIVAL_MODE is the table. Both mode fields
	/// start equal, so comparing CURRENT_GAME_MODE with SURVIVAL_MODE gives true until one of them
	/// is reassigned.
	/// </summary>
	public static GameMode SURVIVAL_MODE = GameMode.SURVIVAL;
	/// <summary>
	/// Defaults are 0 for the weapon and 1 for the copter. Neither field is range-checked here, so
	/// whatever value a script assigns is kept as is.
	/// </summary>
	public static int SELECTED_WEAPON = 0;
	public static int SELECTED_COPTER = 1;

	public static int TOTAL_HEALTH_PLAYER_PLANE = 100;
	/// <summary>
	/// At 20, the bonus is one fifth of the 100 default player total.
	/// </summary>
	public static int BONUS_HEALTH_INCREASE = 20;
	/// <summary>
	/// Starts at zero; as a mutable static it can be raised at runtime.
	/// </summary>
	public static int TOTAL_HEALTH_SHIELD = 0;
	/// <summary>
	/// Six entries, so valid indices are 0 to 5 and index 6 throws IndexOutOfRangeException. Values
	/// rise by 20 from 40 to 120, then by 30 to 150; for example TOTAL_HEALTH_ARTILLERY[3] is 100.
	/// </summary>
	public static float[] TOTAL_HEALTH_ARTILLERY = new float[] { 40, 60, 80, 100, 120, 150 };
	public static int TOTAL_ENEMY_PLANE_POOL_SIZE = 41;
	/// <summary>
	/// Assigning an array copies only the reference, so this field and
	/// GameLevels.HEALTH_SURVIVAL_ENEMY_PLANES start as the same object. Writing an element through
	/// either name shows through the other, while assigning a different array to this field leaves
	/// the survival table untouched. Reading GameLevels here makes the runtime run GameLevels'
	/// static initializer first, so the value read is never null.
	/// </summary>
	public static float[] HEALTH_ENEMY_PLANES_WRT_LEVEL = GameLevels.HEALTH_SURVIVAL_ENEMY_PLANES;
	public static int FB_LIKE_HELIPOINTS = 10;

	// Sprite names
	public static string COPTER_TYPE1 = "hc_ah1";
	/// <summary>
	/// These names are mutable string fields, not const. Comparing strings with == or string.Equals
	/// is ordinal and case-sensitive by default, so a name that differs only in case does not
	/// match.
	/// </summary>
	public static string COPTER_TYPE2 = "hc_longbow";
	public static string COPTER_TYPE3 = "hc_geronimo";
	/// <summary>
	/// The nine weapon names and the three copter names are numbered from 1. They are separate
	/// fields rather than an array, so code cannot loop over them by index.
	/// </summary>
	public static string WEAPON_TYPE1 = "wpn_apacheMissiles";
	public static string WEAPON_TYPE2 = "wpn_plasmaCannon";
	public static string WEAPON_TYPE3 = "wpn_agmBanshee";
	public static string WEAPON_TYPE4 = "wpn_microMissiles";
	public static string WEAPON_TYPE5 = "wpn_disrupter";
	public static string WEAPON_TYPE6 = "wpn_pulseCannon";
	public static string WEAPON_TYPE7 = "wpn_plasmaArray";
	public static string WEAPON_TYPE8 = "wpn_deathRay";
	public static string WEAPON_TYPE9 = "wpn_laser";

	/// <summary>
	/// These three are const, so the compiler copies their values into every place that uses them,
	/// and they can serve as switch case labels. A change takes effect only in code compiled after
	/// it.
	/// </summary>
	public const string TAG_LASER = "Laser";
	/// <summary>
	/// Both keys share an AA_ prefix. A lookup done with either key finds only entries stored under
	/// exactly the same text.
	/// </summary>
	public const string SHIELD_PREF_COUNT = "AA_SHIELDS";
	public const string BOMB_COUNT_PREF = "AA_BOMBS";

	public static partial class GameLevels {
		/// <summary>
		/// Episode and level counters both start at 1, not 0. The tables below are also named from
		/// LEVEL1, with EP1 to EP3 each defining LEVEL1 through LEVEL15.
		/// </summary>
		public static int CURRENT_EPISODE = 1;
		public static int CURRENT_LEVEL = 1;
		/// <summary>
		/// MAX_LEVEL of 15 matches the fifteen LEVELn tables each episode defines below.
		/// TOTAL_MAX_LEVEL is set on its own and is not computed from MAX_LEVEL.
		/// </summary>
		public static int MAX_LEVEL = 15;
		public static int TOTAL_MAX_LEVEL = 90;
		/// <summary>
		/// The listed numbers are ascending multiples of 5, all within 1 to MAX_LEVEL. In every
		/// episode the tables with these numbers draw first row values from a wider span than their
		/// neighbours, except EP1_LEVEL5, which stays within 0 to 5.
		/// </summary>
		public static int[] BOSSES_LEVELS = new int[] { 5, 10, 15 };
		
		
		
		//Survival mode
		public static int[][] SURVIVAL_MODE = new int[][] {
			new []{ 0, 1 }, new []{ 0, 2 }, new []{ 0, 3 }, new []{ 1, 1 }, new []{ 1, 2 }, new []{ 1, 3 }, new []{ 2, 1 }, new []{ 2, 2 }, new []{ 0, 2 }, new []{ 1, 3 }, new []{ 2, 3 }, new []{ 3, 1 }, new []{ 3, 1 }, new []{ 3, 2 }, new []{ 4, 1 }, new []{ 4, 2 }, new []{ 0, 2 }, new []{ 1, 2 }, new []{ 2, 3 }, new []{ 4, 2 }, new []{ 3, 2 },
			new []{ 2, 3 }, new []{ 4, 2 }, new []{ 3, 2 }, new []{ 2, 2 }, new []{ 4, 2 }, new []{ 5, 1 }, new []{ 5, 2 }, new []{ 3, 3 }, new []{ 4, 3 }, new []{ 5, 2 }, new []{ 6, 2 }, new []{ 4, 2 }, new []{ 5, 1 }, new []{ 6, 2 }, new []{ 3, 2 }, new []{ 6, 1 }, new []{ 7, 1 }, new []{ 5, 2 }, new []{ 3, 3 }, new []{ 7, 2 }, new []{ 8, 1 }, new []{ 8, 2 }, new []{ 4, 2 }, new []{ 6, 3 }, new []{ 7, 2 }, new []{ 8, 1 }, new []{ 0, 3 }, new []{ 1, 3 }, new []{ 2, 3 }, new []{ 3, 3 }, new []{ 4, 3 }, new []{ 5, 3 }, new []{ 6, 3 }, new []{ 2, 3 }, new []{ 7, 3 }, new []{ 3, 3 }, new []{ 8, 3 }, new []{ 0, 3 }, new []{ 9, 1 }, new []{ 7, 2 }, new []{ 9, 2 }, new []{ 10, 1 }, new []{ 8, 3 }, new []{ 10, 2 }, new []{ 11, 2 }, new []{ 16, 1 }, new []{ 11, 1 }, new []{ 12, 2 }, new []{ 10, 2 }, new []{ 9, 3 }, new []{ 12, 1 }, new []{ 8, 2 }, new []{ 5, 2 }, new []{ 11, 2 }, new []{ 4, 3 }, new []{ 12, 2 }, new []{ 3, 3 }, new []{ 13, 2 }, new []{ 5, 2 }, new []{ 13, 2 }, new []{ 8, 1 }, new []{ 14, 1 }, new []{ 12, 2 }, new []{ 14, 2 }, new []{ 16, 1 }, new []{ 15, 1 }, new []{ 11, 3 }, new []{ 15, 2 }, new []{ 14, 4 }, new []{ 13, 2 }, new []{ 10, 2 }, new []{ 14, 2 }, new []{ 11, 2 }, new []{ 15, 2 }, new []{ 14, 1 }, new []{ 13, 2 }, new []{ 12, 2 }, new []{ 15, 2 }, new []{ 9, 3 }, new []{ 15, 3 }, new []{ 15, 2 }, new []{ 10, 2 }, new []{ 11, 2 }, new []{ 17, 1 }, new []{ 12, 2 }, new []{ 0, 3 }, new []{ 11, 2 }, new []{ 14, 2 }, new []{ 16, 2 }, new []{ 17, 1 }, new []{ 12, 2 }, new []{ 16, 3 }, new []{ 18, 1 }, new []{ 16, 2 }, new []{ 16, 3 }, new []{ 17, 1 }, new []{ 17, 2 }, new []{ 5, 3 }, new []{ 16, 1 }, new []{ 17, 1 }, new []{ 18, 1 }, new []{ 16, 2 }, new []{ 17, 2 }, new []{ 17, 3 }, new []{ 18, 3 }, new []{ 16, 2 }, new []{ 18, 3 }, new []{ 18, 3 }, new []{ 18, 3 }, new []{ 18, 2 } };
		/// <summary>
		/// Nineteen entries, valid indices 0 to 18, rising by 10 every two entries from 10 to 100;
		/// for instance HEALTH_SURVIVAL_ENEMY_PLANES[7] is 40. Every row of SURVIVAL_MODE above
		/// holds exactly two ints. Its first values run from 0 to 18, the same span as this array's
		/// indices, and its second values run from 1 to 4.
		/// </summary>
		public static float[] HEALTH_SURVIVAL_ENEMY_PLANES = new float[] { 10,10,20,20,30,30,40,40,50,50,60,60,70,70,80,80,90,90,100 };
		
		
		/// <summary>
		/// Each row is its own int array of two or three values, so rows can differ in length.
		/// Reading index 2 of a two-value row throws, so code has to check a row's Length first.
		/// Here, rows starting with 1, 4 or 5 carry a third value, always 2, and rows starting with
		/// 0, 2 or 3 carry two; first values run 0 to 5 and second values 1 to 3.
		/// </summary>
		public static int[][] EP1_LEVEL1 = new int[][] {
			new int[] { 0, 1 }, new int[] {3, 2}, new int[]{2, 2},new int[]{4,2,2},new int[]{2,2},new int[]{5,2,2},
			new int[]{0,2},new int[]{2,1},new int[]{3,2},new int[]{3,3}, new int[]{2,3},new int[]{3,2},new int[]{4,3,2},new int[]{4,2,2},new int[]{1,3,2},new int[]{5,3,2},new int[]{2,2},new int[]{1,3,2},new int[]{0,1},new int[]{4,2,2},new int[]{3,2},new int[]{4,2,2},new int[]{5,3,2},new int[]{0,2},new int[]{0,2},new int[]{2,3},new int[]{3,3},new int[]{1,3,2},new int[]{2,2},new int[]{5,3,2},new int[]{0,2},
		};
		/// <summary>
		/// The 31 entries equal EP1_LEVEL1's 31 rows in count, and only 10 and 20 occur. Integer
		/// literals in a float[] initializer convert implicitly and exactly at these sizes, so
		/// HEALTH_EP1_LEVEL1[5] is exactly 20f.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL1 = new float[] {10,10,10,10,10,20,20,20,10,10,10,10,10,20,20,10,10,20,20,10,10,20,10,20,10,20,20,20,20,10,20};
		/// <summary>
		/// Same shape as EP1_LEVEL1: three-value rows start with 1, 4 or 5 and end in 2, and
		/// two-value rows start with 0, 2 or 3.
		/// </summary>
		public static int[][] EP1_LEVEL2 = new int[][] {
			new int[] { 0, 2 }, new int[] {2, 3}, new int[]{3, 2},new int[]{1,3,2},new int[]{5,2,2},new int[]{4,2,2},
			new int[]{0,2},new int[]{3,3},new int[]{2,2},new int[]{2,2}, new int[]{0,2}, new int[]{0, 2}, new int[]{4,2,2},new int[]{5,3,2},new int[]{0,2},new int[]{1,3,2},new int[]{4,2,2},
			new int[]{0,2},new int[]{2,3},new int[]{3,2},new int[]{0,2},new int[]{0,2},new int[]{1,2,2},new int[]{5,3,2},new int[]{4,2,2},new int[]{0,2},
			new int[]{0,3},new int[]{2,3},new int[]{3,3}, new int[]{0,3},new int[]{2,2},
		};
		/// <summary>
		/// Thirty-one entries, equal in count to EP1_LEVEL2's rows, using 10, 20 and 30. C# allows
		/// the trailing comma after the last 30, and it adds no element.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL2 = new float[] {10, 10, 20, 20, 20, 20, 20, 10 ,20, 10, 10, 20, 10, 10, 10, 20, 10, 20, 10,
			10, 20, 20, 20, 10, 20, 30, 20, 30, 10, 30, 30,};
		/// <summary>
		/// Opens with the three-value row {4, 2, 2}. Rows keep the 1/4/5 versus 0/2/3 split, and
		/// every third value is 2.
		/// </summary>
		public static int[][] EP1_LEVEL3 = new int[][] {
			new int[] { 4, 2,2 }, new int[] {0, 1}, new int[]{1, 2,2},new int[]{3,3},new int[]{5,2,2},
			new int[]{0, 1}, new int[] {2, 2}, new int[]{3, 3},new int[]{0, 2}, new int[]{2, 3},new int[]{3,3},new int[]{2,3},new int[]{3,2},new int[]{5,2,2},new int[]{1,3,2},new int[]{2,2},new int[]{0,3},new int[]{4,2,2},new int[]{2,2},
			new int[]{0,2}, new int[]{1,2,2}, new int[]{0,2}, new int[]{2, 2}, new int[]{3, 3},new int[]{5,2,2},new int[]{4,3,2}, new int[]{4,2,2},new int[]{1,2,2},new int[]{5,3,2},new int[]{4,2,2}, new int[]{3,3},
		};
		/// <summary>
		/// Thirty-one values drawn from 20, 40 and 60, the same count as EP1_LEVEL3's rows; entry 0
		/// is 40.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL3 = new float[] {40,40,40,40,40,60,60,20,20,20,20,20,20,40,40,60,20,20,40,40,40,40,40,40,
			20,40,20,60,20,40,60};
		/// <summary>
		/// Row length cannot be inferred from the first value here. {4, 2} near the end has two
		/// ints, while every other row starting with 4 in this table has three, so a reader of the
		/// third value still needs the Length check.
		/// </summary>
		public static int[][] EP1_LEVEL4 = new int[][] {
			new int[] { 5, 2,2 }, new int[] {4, 3,2},new int[]{2,2},new int[]{1,2,2},new int[]{3,2},
			new int[]{2, 3}, new int[] {0, 2}, new int[]{0,3},new int[]{2,1},new int[]{2,1},new int[]{2,2},new int[]{1,3,2},new int[]{5,3,2},new int[]{0,2},new int[]{3,2},new int[]{0,2},new int[]{0,2},new int[]{2,2},new int[]{2,3},new int[]{3,2},new int[]{2,2},
			new int[]{1,2,2}, new int[]{4,3,2},new int[]{5,2,2},new int[]{4,3,2},new int[]{2,2},new int[]{3,2},new int[]{4,2},new int[]{1,3,2},new int[]{5,2,2},
		};
		/// <summary>
		/// Thirty values, matching EP1_LEVEL4's thirty rows in count, ranging from 20 to 60.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL4 = new float[] { 20, 20, 20, 40, 40, 40, 40, 60,
			60, 40, 60, 60, 20, 40, 40, 40, 40, 60, 40, 40, 60, 60, 40, 40, 40, 60, 60, 60, 40, 60};
		/// <summary>
		/// Third values are all 2, and rows with three ints start with 1, 4 or 5. The last row has
		/// no trailing comma, which changes nothing because the comma is optional.
		/// </summary>
		public static int[][] EP1_LEVEL5 = new int[][] {
			new int[] { 2, 2 }, new int[] {3, 2},new int[]{2,3},new int[]{1,3,2},new int[]{0,2}, new int[]{2, 2}, new int[]{2, 3},new int[]{3,2},new int[]{1,3,2},
			new int[]{0, 2},new int[]{2,1},new int[]{0,2},new int[]{4,2,2},new int[]{2,3},new int[]{2,3},new int[]{3,2},new int[]{0,2},new int[]{0,2},new int[]{5,3,2},new int[]{2,1},new int[]{3,1},new int[]{0,2},
			new int[]{1,2,2}, new int[]{3,1},new int[]{4,2,2},new int[]{0,2},new int[]{5,3,2},new int[]{4,3,2},new int[]{0,2}, new int[]{3, 2}
		};
		/// <summary>
		/// Thirty values from 20 to 80, the same count as EP1_LEVEL5's rows; 80 first appears at
		/// index 25.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL5 = new float[] {20, 20, 20, 20, 60, 60, 40, 40, 40, 40, 60, 60, 40, 20, 20, 40, 40, 40,
			60, 60, 60, 40, 60, 60, 60, 80, 40, 40, 80, 80};
		/// <summary>
		/// In this table every three-int row now ends in 8 rather than 2, as in {5, 2, 8} and {4,
		/// 3, 8}; first values still stay within 0 to 5.
		/// </summary>
		public static int[][] EP1_LEVEL6 = new int[][] {
			new int[] { 2, 2 }, new int[] {0, 3},new int[]{0,2},new int[]{2,3},new int[]{3,2},new int[]{5,2,8},
			new int[]{2, 2},new int[]{3,1},new int[]{0,3},new int[]{5,2,8},new int[]{0,2},new int[]{3,2},new int[]{1,2,8},new int[]{0,3},
			new int[]{4,3,8}, new int[]{1,2,8},new int[]{3,2},new int[]{0,3},new int[]{4,2,8},new int[]{3,3},		new int[]{4,2,8},
			new int[]{0,3},new int[]{2,2},new int[]{3,3},new int[]{0,2},new int[]{5,2,8},new int[]{0,2},new int[]{3,2},new int[]{1,2,8},new int[]{0,3},
		};
		/// <summary>
		/// Thirty values between 20 and 80, one for each of EP1_LEVEL6's thirty rows in count.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL6 = new float[] { 40, 20, 40, 20, 20, 20, 40, 40, 60, 40, 60, 60, 60, 40, 20, 60, 60, 60, 40,
			20, 80, 60, 40, 40, 40, 60, 80, 80, 80, 80};
		/// <summary>
		/// Every three-int row ends in 8 and starts with 1, 4 or 5. The table both opens and closes
		/// with {5, 2, 8}.
		/// </summary>
		public static int[][] EP1_LEVEL7 = new int[][] {
			new int[] { 5, 2,8 }, new int[] {0, 3},new int[]{2,2},new int[]{0,2},new int[]{5,2, 8},new int[]{3,2},
			new int[]{4, 2, 8},new int[]{0,2},new int[]{2,3},new int[]{3,3},new int[]{0,2},new int[]{2,2},new int[]{0,2},new int[]{3,2},
			new int[]{4,2, 8}, new int[]{0,2},new int[]{2,2},new int[]{3,3},new int[]{0,3},new int[]{3,2},new int[]{4,2,8},new int[]{2,2},
			new int[]{1, 2, 8}, new int[]{2,2},new int[]{3,3},new int[]{0,2},new int[]{2,2},new int[]{1,2,8},new int[]{0,3},new int[]{5,2,8},
		};
		/// <summary>
		/// Values range from 20 to 80. Splitting the initializer over two source lines is layout
		/// only; the result is one flat float[].
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL7 = new float[] { 40, 40, 40, 40, 60, 20, 40, 40, 40, 40, 60, 60, 60, 60, 60, 60, 80,
			20, 40, 80, 80, 60, 60, 20, 60, 80, 80, 80, 20, 40, 80, 40, 60, 60, 60, 80, 80, 80, 80, 80};
		/// <summary>
		/// Third values are all 8, including in {1, 3, 8}, and first values stay within 0 to 5.
		/// </summary>
		public static int[][] EP1_LEVEL8 = new int[][] {
			new int[] { 5, 2, 8 }, new int[] {2,3},new int[]{3,2},new int[]{1,2,8},
			new int[]{2, 3}, new int[] {3, 2}, new int[] { 5, 2, 8 }, new int[] {0,3},new int[]{2,2},new int[]{3,3},new int[]{5, 2, 8}, new int[] {0, 2}, new int[] {0, 2},new int[]{1,3,8},new int[]{2,3},new int[]{3,2},new int[]{5,2,8},new int[]{0,3},new int[]{2,2},new int[]{0,3},new int[]{1,2,8},new int[]{2,2},new int[]{0,3},new int[]{3,2},new int[]{4,2,8},new int[]{3,2},new int[]{3,2},new int[]{2,2},new int[]{0,2},new int[]{2,3},new int[]{3,2},new int[]{1,2,8},new int[]{3,2},new int[]{0,3},new int[]{3,2},new int[]{3,2},new int[]{2,3},new int[]{0,3},new int[]{1,2,8},new int[]{2,2},
		};
		/// <summary>
		/// Forty values, matching EP1_LEVEL8's forty rows in count, from 20 up to a single 100 in
		/// the last slot.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL8 = new float[] { 40, 40, 40, 60, 40, 40, 20, 40, 40, 40, 20, 60 , 40, 40, 40, 40, 40, 60, 60, 40, 60, 60, 60, 60, 60,
			60, 60, 60, 40, 60, 60, 80, 60, 80, 80, 80, 80, 20, 40, 100};
		/// <summary>
		/// Start value and row length are independent here: {0, 2, 8} carries a third value while
		/// {5, 2} does not. Every third value present is 8.
		/// </summary>
		public static int[][] EP1_LEVEL9 = new int[][] {
			new int[] { 0, 3 }, new int[] {2, 3}, new int[]{3,2},new int[]{0,3},new int[]{1,2,8},new int[]{3,2},
			new int[]{0, 2, 8}, new int[] {2,2}, new int[] {3, 1},  new int[]{5, 2}, new int[]{2, 2}, new int[]{3,3},new int[]{0,3},new int[]{3,2},new int[]{5, 2, 8}, new int[]{2, 2}, new int[]{0, 3}, new int[]{5, 2, 8},
			new int[]{3,3},new int[]{0,2},new int[]{3,2},new int[]{2,3},new int[]{1,2,8},new int[]{0, 2}, new int[]{3, 3}, new int[]{4,2,8}, new int[]{1,2,8}, new int[]{0,3},new int[]{2,2},new int[]{5, 2, 8},
		};
		/// <summary>
		/// Values run from 20 to 100, and 100 occurs only as the final entry.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL9 = new float[] { 40, 40, 20, 40, 40, 60, 80, 80, 60, 60, 60, 20, 40, 20, 60, 60, 80, 60, 60,
			60, 60, 40, 60, 20, 20, 40, 40, 60, 80, 80, 40, 40, 60, 80, 80, 40, 40, 80, 80, 100};
		/// <summary>
		/// Level 10 is listed in BOSSES_LEVELS. First values reach 24 here, well past the 0 to 5 of
		/// EP1 levels 1 to 9, and third values, where present, are 2 or 4.
		/// </summary>
		public static int[][] EP1_LEVEL10 = new int[][] {
			new int[] { 10, 3,2 }, new int[] {5, 3},new int[]{6,2,2},new int[]{8,2},
			new int[]{19, 3}, new int[]{20, 2}, new int[] {14, 3}, new int[]{15, 2}, new int[]{16, 3}, new int[] {17, 2},
			new int[]{20,3},new int[]{5,3},new int[]{0,3},new int[]{6,2},new int[]{7,3},new int[]{5,2},new int[]{9,3},new int[]{16,2},
			new int[]{18,2,4},new int[]{8,3},  new int[]{7,3},new int[]{6,3},new int[]{3,3},new int[]{8,3},new int[]{9,3},
			new int[]{16,2}, new int[]{21,2}, new int[]{22,2,2},new int[]{8,2},new int[]{10,3},new int[]{1,3,4},
			new int[]{12,2}, new int[]{13, 3}, new int[] {7, 3}, new int[] {17, 3,2},new int[] {16, 2},
			new int[]{19,3},new int[]{22,2},new int[]{23,3},new int[]{24,2}
		};
		/// <summary>
		/// Forty entries, as many as EP1_LEVEL10 has rows, between 20 and 100; the trailing comma
		/// adds nothing.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL10 = new float[] {40, 20, 40, 40, 80, 80, 60, 60, 80, 80, 80, 20, 80, 40, 40, 20, 40, 80, 80, 40,
			40, 40, 20, 40, 40, 80, 100, 100, 40, 40, 20, 60, 60, 40, 80, 80, 80, 100, 100, 100,};
		/// <summary>
		/// Third values now vary among 1, 2, 4 and 8 instead of staying fixed, while first values
		/// stay within 0 to 5. The table spans 49 rows.
		/// </summary>
		public static int[][] EP1_LEVEL11 = new int[][] {
			new int[] { 1, 2, 1 }, new int[] {0, 2},new int[]{2, 1},new int[]{3,2},new int[]{0,2},new int[]{0,3},new int[]{2,2},
			new int[]{1, 2, 8}, new int[] {0, 2}, new int[] {3, 2}, new int[]{3, 2}, new int[]{1, 2, 8}, new int[]{3, 3}, new int[]{1, 2, 8}, new int[]{0, 2}, new int[]{1, 2, 4},new int[]{2,2},
			new int[]{3, 1},new int[]{0,2},new int[]{2,2},new int[]{3,3},new int[]{0,2}, new int[]{1, 2, 8}, new int[]{0, 2}, new int[]{3, 1}, new int[]{2, 1}, new int[] {0, 2},
			new int[] {1, 2, 8}, new int[]{0,2},new int[]{3,2},new int[]{2,2},new int[]{3,1},new int[] { 0, 1 }, new int[]{1, 2, 4}, new int[]{0, 2}, new int[]{2,1},new int[]{4,2,8},
			new int[]{0, 2},new int[]{5, 2, 8},new int[]{3,3},new int[]{0,2},new int[]{2,1},new int[] { 3, 2 },new int[]{2,2},new int[]{3,3},new int[]{1, 2, 8},
			new int[]{4,2,2},new int[]{0,2},
			new int[] { 3, 1 },
		};
		/// <summary>
		/// Forty-nine values from 20 to 100, matching EP1_LEVEL11's row count, with 100 only at the
		/// end.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL11 = new float[] {60, 20, 40, 40, 40, 40, 60, 40, 40, 20, 20, 60, 60, 60, 60, 60, 60, 20, 80, 20, 40, 40, 60, 80, 40, 60,
			80, 60, 80, 80, 80, 40, 40, 40, 40, 60, 60, 80, 20, 40, 40, 80, 80, 80, 80, 60, 60, 80, 100,
		};
		/// <summary>
		/// First values are mostly 0 to 5, but {24, 2}, {10, 2} and {11, 2} appear in the last
		/// source line. {4, 3} is a two-int row, although the other rows starting with 4 have
		/// three.
		/// </summary>
		public static int[][] EP1_LEVEL12 = new int[][] {
			new int[] { 1, 2, 2 }, new int[] {2, 2},new int[]{3,2},new int[]{0,3},new int[]{2,2},new int[]{0,2},new int[]{3,2},
			new int[]{0, 1}, new int[] { 2, 2}, new int[]{3,3}, new int[]{4,2,3}, new int[]{3,2},new int[]{2,2},new int[]{5,2,2},new int[]{0,2},new int[]{2,2},new int[]{5,2,4},new int[]{3,2},new int[]{2,2},
			new int[]{3,3}, new int[] { 4, 2, 2}, new int[]{3,2},new int[]{0,2},new int[]{2,2},new int[]{3,2},new int[]{1,2,8},new int[]{0,2},new int[]{2,2},new int[]{1,2,2},new int[]{4,3},new int[]{1,2,2},new int[]{0,3},
			new int[]{24,2},new int[]{10,2},new int[]{11,2},new int[]{4,2,8},new int[]{3,1},new int[]{2,2},new int[]{5,2,2},new int[]{0,2},new int[]{4,2,8},new int[]{1,2,4},new int[]{2,2},new int[]{5,2,1},new int[]{3,2},new int[]{2,1},new int[]{1, 2,2}, new int[]{3,3}, new int[] { 2, 2},
		};
		/// <summary>
		/// Forty-nine entries from 20 to 100, as many as EP1_LEVEL12 has rows; entry 24 is the
		/// first 100.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL12 = new float[] {60, 60, 60, 20, 40, 40, 40, 60, 60, 40, 60, 60, 80, 80, 80, 60, 20, 40, 40, 80, 80, 80, 80, 80, 100,
			60, 60, 60, 60, 80, 80, 100, 100, 40, 60, 60, 60, 60, 40, 40 , 20, 100, 100, 100, 80, 80, 80, 80, 100,
		};
		/// <summary>
		/// Third values here include 1, 4, 5, 6, 7 and 8. A three-int row can have 3 as its second
		/// value, as in {5, 3, 5} and {5, 3, 6}.
		/// </summary>
		public static int[][] EP1_LEVEL13 = new int[][] {
			new int[] { 1, 2, 8 }, new int[] {2, 1},new int[]{3,2},new int[]{0, 1},new int[]{4, 2, 7},
			new int[]{0, 1}, new int[]{2,2},new int[]{2,1},new int[]{3,1}, new int[]{4, 2, 5}, new int[]{0,2},new int[]{3,2},new int[]{0, 1}, new int[] {5, 2, 5},
			new int[]{0, 1}, new int[]{4, 2, 8}, new int[]{0, 1},new int[]{3,2}, new int[]{0,1},
			new int[]{0, 2}, new int[]{1, 2, 5}, new int[]{5 ,3,5}, new int[]{0, 2}, new int[]{3,2}, new int[]{4, 2, 4}, new int[]{0,2},
			new int[]{0, 1}, new int[] { 2,1},new int[]{1,2,1},new int[]{5,2,5},new int[]{1,2,4},
			new int[]{0,1},new int[]{2,1}, new int[]{3,2},new int[]{5,3,6},new int[]{0,2},new int[]{4,2,5},new int[]{2,1},new int[]{0,1},new int[]{0,2},new int[]{3,3}, new int[]{0, 2}, new int[]{2,1} , new int[]{3,2},
			new int[]{1,2,8},new int[]{0,2},new int[]{2,1},new int[]{2,2},new int[]{1,3,4},new int[]{1,2,8},
		};
		/// <summary>
		/// Fifty entries, matching EP1_LEVEL13's fifty rows in count. The highest value, 140, is at
		/// index 36, where EP1_LEVEL13 holds {4, 2, 5}.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL13 = new float[] {60, 60, 40, 40, 60, 20, 20, 40, 40, 40, 40, 60, 60, 20, 40, 40, 40,
			60, 60, 80, 80, 80, 80, 80, 80, 80, 80, 80, 100, 60, 80, 80, 80, 80, 80, 60, 140, 120, 100, 80, 80, 80, 80, 60, 80, 80, 80, 80, 100, 100,};
		/// <summary>
		/// {4, 1, 7} shows that a three-int row can have 1 as its second value. Third values range
		/// from 1 to 7, and first values stay within 0 to 5.
		/// </summary>
		public static int[][] EP1_LEVEL14 = new int[][] {
			new int[] { 4, 2, 5 }, new int[] {3, 2},new int[]{0,1},new int[]{2,2},new int[]{3,1}, new int[]{0, 2}, new int[]{1,3,5},new int[]{3,1},new int[]{3,2},new int[]{0,3},new int[]{4,2,5},new int[]{0,1},new int[]{2,2},new int[]{3,3},new int[]{5,3,5},new int[]{0,1},new int[]{2,2},new int[]{2,2},new int[]{3,2},new int[]{3,2},new int[]{0,3},new int[]{4,2,5},new int[]{1,2,7},new int[]{5,3,5},new int[]{0,2},new int[]{2,2},new int[]{0,1},new int[]{2,2},new int[]{3,2},new int[]{0,1},new int[]{1,2,5},new int[]{4,2,7},new int[]{0,2},new int[]{2,1},new int[]{3,2},
			new int[]{4,1,7},new int[]{0,1},new int[]{2,2},new int[]{2,1},new int[]{3,2},new int[]{2,1},new int[]{5,2,6},new int[]{3,1},new int[]{2,1},new int[]{4,2,4},new int[]{2,2},new int[]{0,1},new int[]{4,2,3},new int[]{0,1},new int[]{2,1},new int[]{5,3,1},new int[]{2,2},new int[]{3,1},new int[]{0,2},new int[]{2,2},
		};
		/// <summary>
		/// Fifty-five values between 20 and 120, the same count as EP1_LEVEL14's rows; 120 appears
		/// only in a run of four near the end.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL14 = new float[] {60, 60, 80, 60, 80, 60, 60, 60, 60, 60, 80, 80, 60, 40, 20, 40, 20, 40, 60, 60, 40, 20, 40, 20, 40, 60, 60, 100,
			80, 100, 60, 60, 80, 60, 80, 80, 80, 80, 100, 60, 100, 100, 120, 120, 120, 120, 80, 80, 80, 80, 80, 80, 60, 80, 100};
		/// <summary>
		/// The whole table is one source line of 64 rows, with first values from 0 up to 23.
		/// Zero-based rows 11 to 19 step the first value down from 14 to 10 in pairs, then 9 and 5
		/// follow before the values climb again toward 23.
		/// </summary>
		public static int[][] EP1_LEVEL15 = new int[][] {
			new int[] { 1, 2, 5 }, new int[] {0,1},new int[]{4,2,4},new int[]{0,1},new int[]{3,2},new int[]{2,2},new int[]{1,3,8},new int[]{0,2},new int[]{2,1},new int[]{2,3},new int[]{5,2,7},new int[]{14,2},new int[]{14,1,8},new int[]{13,2},new int[]{13,1},new int[]{12,2,4},new int[]{12,1},new int[]{11,2},new int[]{11,1,1},new int[]{10,2},new int[]{9,3},new int[]{5,3},new int[]{15,2,3},new int[]{16,1},new int[]{18,1},new int[]{20,1},new int[]{19,2},new int[]{21,1,6},new int[]{22,2},new int[]{23,1},new int[]{12,2},new int[]{14,1},new int[]{15,2},new int[]{13,1,1},new int[]{12,2},new int[]{15,1},new int[]{16,2},new int[]{15,2,4},new int[]{16,2},new int[]{17,2},new int[]{19,3},new int[]{20,2},new int[]{21,2},new int[]{22,2},new int[]{10,2,5},new int[]{16,2},new int[]{17,2},new int[]{18,3},new int[]{19,2},new int[]{20,1},new int[]{13,2},new int[]{11,1,4},new int[]{10,2},new int[]{11,2},new int[]{19,1},new int[]{19,2},new int[]{20,1},new int[]{21,2,5},new int[]{22,2},new int[]{23,2,8},new int[]{22,2},new int[]{21,2},new int[]{23,1},new int[]{23,2},
		};
		/// <summary>
		/// Sixty-four entries, matching EP1_LEVEL15's sixty-four rows, ranging from 40 to 120. The
		/// last five are 120, 100, 100, 120, 120.
		/// </summary>
		public static float[] HEALTH_EP1_LEVEL15 = new float[] {60, 60, 80, 80, 80, 80, 80, 80, 80, 100, 100, 60, 60, 60, 60, 60, 60, 60, 60, 40, 40, 40, 60, 80,
			80, 80, 80, 100, 100, 120, 60, 60, 60, 60, 60, 60, 80, 60, 80, 80, 80, 80, 100, 100, 40, 80, 80, 80, 80, 80, 60, 60, 40, 60, 80, 80, 80, 100, 100,
			120, 100, 100, 120, 120};
		
		
		
		/// <summary>
		/// Episode 2 shifts first values to 6 through 11. Here rows starting with 6, 7 or 11 carry
		/// a third value of 4, 5 or 6, and rows starting with 8, 9 or 10 carry two.
		/// </summary>
		public static int[][] EP2_LEVEL1 = new int[][] {
			new int[] { 6, 3,5 }, new int[] {8,2},new int[]{9,3},new int[]{10,2},new int[]{7,3,5},new int[]{11,3,5},
			new int[]{8, 1},new int[]{9,2},new int[]{8,1},new int[]{10,2},new int[]{8,2},new int[]{9,3},new int[]{10,2},
			new int[]{11,3,4}, new int[] {9,2}, new int[]{6,2,4},new int[]{10,3},new int[]{8,2},new int[]{9,3},new int[]{11,3,4},new int[]{8,2},
			new int[]{9,2},new int[]{10,2},new int[]{6,3,6},new int[]{8,2},new int[]{9,2},new int[]{10,2},new int[]{11,3,5},new int[]{9,2},
			new int[]{7,2,5},
		};
		/// <summary>
		/// Values span 20 to 140 across two source lines; the highest, 140, occurs once, in the
		/// second line.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL1 = new float[] { 60,40,40,60,40,40,40,20,60,60,60,60,20,80,80,80,80,20,20,20,40,40,40,60,
			80,80,80,80,80,60,60,80,100,120,100,120,120,140,80,60,120};
		/// <summary>
		/// The split between three-int rows starting with 6, 7 or 11 and two-int rows starting with
		/// 8, 9 or 10 holds for every row here, with third values of 3, 4 or 5.
		/// </summary>
		public static int[][] EP2_LEVEL2 = new int[][] {
			new int[] { 11, 2,5 }, new int[] {10,3},new int[]{10,2},new int[]{7,2,4},new int[]{8,3},new int[]{6,2,3},
			new int[]{8, 3},new int[]{9,2},new int[]{10,2},new int[]{10,3},new int[]{8,2},new int[]{9,3},new int[]{10,3},new int[]{8,2},new int[]{11,2,5},
			new int[]{9,3}, new int[] {10,2}, new int[]{8,3},new int[]{7,2,4},new int[]{6,3,5},new int[]{10,2},new int[]{10,3},new int[]{11,2,3},new int[]{10,2},new int[]{7,2,3},new int[]{9,3},
			new int[]{10,2},new int[]{10,3},new int[]{8,2},new int[]{9,3},new int[]{8,3},new int[]{8,2},new int[]{6,2,5},new int[]{10,3},new int[]{6,3,4},new int[]{8,2},new int[]{9,2},new int[]{10,3},
			new int[]{10,2},new int[]{8,3},new int[]{9,2},
		};
		/// <summary>
		/// Forty-one values, equal in count to EP2_LEVEL2's rows, from 20 to 160; the last three
		/// are 160.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL2 = new float[] { 60,60,40,60,20,60,80,80,80,40,20,40,40,60,80,60,60,60,60,80,60,80,80,60,60,
			60,80,60,80,80,120,100,140,120,100,140,140,120,160,160,160, };
		/// <summary>
		/// Same start-value split as EP2_LEVEL2, with third values of 3, 5 or 6; {11, 3, 3} opens
		/// the table.
		/// </summary>
		public static int[][] EP2_LEVEL3 = new int[][] {
			new int[] { 11, 3,3 }, new int[] {8,2},new int[]{9,3},new int[]{8,2},new int[]{6,2,6},
			new int[]{8, 2},new int[]{9,3},new int[]{10,3},new int[]{7,2,6},new int[]{8,3},new int[]{9,2},new int[]{10,2},new int[]{10,3},new int[]{11,2,5},new int[]{8,1},
			new int[]{9,2}, new int[] {10,1}, new int[]{6,2,6},new int[]{8,3},new int[]{9,3},new int[]{10,2},new int[]{9,2},new int[]{8,1},new int[]{11,3,6},
			new int[]{8,3},new int[]{9,2},new int[]{10,1},new int[]{10,2},new int[]{11,3,3},new int[]{10,1},new int[]{6,3,3},new int[]{7,3,3},new int[]{10,2},
			new int[]{10,2},new int[]{8,2},new int[]{9,3},new int[]{6,2,6},new int[]{10,3},new int[]{9,2},new int[]{11,3,6},new int[]{10,2},
		};
		/// <summary>
		/// Forty-one entries between 20 and 180, equal in count to EP2_LEVEL3's rows; 180 occurs
		/// once, second to last.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL3 = new float[] { 60,40,40,40,40,20,40,20,40,20,20,80,80,80,20,80,80,120,140,80,80,120,
			60,140,140,160,80,80,80,80,60,60,80,60,80,80,120,60,160,180,160 };
		/// <summary>
		/// Only 6, 7 and 11 start three-int rows, now with third values 2, 3 or 5. {10, 1} and {8,
		/// 1} show that second values can drop to 1.
		/// </summary>
		public static int[][] EP2_LEVEL4 = new int[][] {
			new int[] { 6, 3,5 }, new int[] {8,2},new int[]{9,2},new int[]{10,1},new int[]{10,3},new int[]{8,2},
			new int[]{8, 2},new int[]{9,2},new int[]{10,3},new int[]{9,2},new int[]{10,2},new int[]{10,3},new int[]{8,2},new int[]{9,2},new int[]{8,3},
			new int[]{8, 2},new int[]{9,2},new int[]{7,3,2},new int[]{11,2,3},new int[]{10,1}, new int[] {10,2},new int[]{8,1},new int[]{11,2,3},new int[]{7,3,5},
			new int[]{10,2},new int[]{8,2},new int[]{9,3},new int[]{8,3},new int[]{11,2,5},new int[]{10,3},new int[]{6,2,5},new int[]{7,3,5},new int[]{10,2},new int[]{8,2},
			new int[]{9,2},new int[]{10,2},new int[]{8,3},new int[]{9,2},new int[]{11,2,3},new int[]{10,3},
		};
		/// <summary>
		/// Forty values, matching EP2_LEVEL4's forty rows, from 20 up to 200; the single 200 sits
		/// in the second source line.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL4 = new float[] { 60,60,20,40,60,80,80,60,80,80,80,100,100,120,120,120,40,40,60,80,80,100,
			100,120,180,180,100,100,100,80,80,80,180,200,120,160,160,160,80,180 };
		/// <summary>
		/// Level 5 is listed in BOSSES_LEVELS. First values here go far above 11, such as 26, 27
		/// and 30 to 36, and both {11, 2} and {6, 2} appear without a third value. Every third
		/// value present is 5.
		/// </summary>
		public static int[][] EP2_LEVEL5 = new int[][] {
			new int[] { 8, 2 }, new int[] {9,2},new int[]{8,3},new int[]{9,2},new int[]{10,2},new int[]{8,2},
			new int[]{9, 3},new int[]{10,2},new int[]{11,3,5},new int[]{11,2,5},new int[]{7,2,5},new int[]{6,3,5},new int[]{10,3},new int[]{8,2},new int[]{9,2},
			new int[]{10, 1}, new int[] {10,2},new int[]{9,3},new int[]{8,2},new int[]{9,3},new int[]{26,2},new int[]{27,3},new int[]{16,2},
			new int[]{26, 2}, new int[] {15,2},new int[]{5,3},new int[]{9,3},new int[]{10,2},new int[]{11,2},new int[]{12,2},
			new int[]{30, 3}, new int[] {32,2},new int[]{31,1},new int[]{33,2},new int[]{34,3},new int[]{35,2},new int[]{6,2},
			new int[]{15, 3}, new int[] {32,2},new int[]{36,3}
		};
		/// <summary>
		/// Forty values from 20 to 200, as many as EP2_LEVEL5 has rows; 200 is the final entry.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL5 = new float[] { 80,100,40,40,40,20,20,80,80,80,80,60,60,80,80,60,80,80,120,120,
			140,140,80,140,80,20,40,40,60,60,160,180,180,180,180,180,20,40,180,200 };
		/// <summary>
		/// Every three-int row has 2 as its second value and starts with 6, 7 or 11. Third values
		/// are 2, 3 or 5.
		/// </summary>
		public static int[][] EP2_LEVEL6 = new int[][] {
			new int[] { 6, 2, 2 }, new int[] {8,2},new int[]{9,1},new int[]{10,2},new int[]{9,3},new int[]{8,2},
			new int[]{11, 2, 2}, new int[]{10,2},new int[]{9,3},new int[]{8,2},new int[]{7, 2, 3},new int[]{10,2},new int[]{7, 2, 3},new int[]{10,3},new int[]{10,2},
			new int[]{9, 2}, new int[]{8, 2},new int[]{9,3},new int[]{8,3},new int[]{6, 2, 2},new int[]{9,2},new int[]{9,2},new int[]{8,2},new int[]{10,3},new int[]{9,2},new int[]{8,3},
			new int[]{8, 2}, new int[]{9,2},new int[]{10,3},new int[]{11, 2, 2},new int[]{8,3},new int[]{10,3},new int[]{7, 2, 5},new int[]{6, 2, 3},new int[]{8,3},
			new int[]{9, 2}, new int[]{10,2},new int[]{9,2},new int[]{11, 2, 2},new int[]{10,3},new int[]{8,3},new int[]{9,3},new int[]{8,2},new int[]{10,2},new int[]{11, 2, 2},
		};
		/// <summary>
		/// Forty-five values from 20 to 200, one per EP2_LEVEL6 row in count; the first 200 is at
		/// index 19.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL6 = new float[] { 80,60,80,60,60,80,100,80,80,140,20,160,80,80,20,40,80,160,80,200,
			100,160,160,80,140,120,60,80,40,40,40,40,120,140,140,120,140,160,160,180,180,180,180,180,200 };
		/// <summary>
		/// Forty-five rows. {7, 3, 3} and {7, 3, 2} have 3 as their second value, while every other
		/// three-int row has 2.
		/// </summary>
		public static int[][] EP2_LEVEL7 = new int[][] {
			new int[] { 11, 2,3 }, new int[] {8,1},new int[]{9,2},new int[]{10,3},
			new int[]{11, 2, 5}, new int[] {8,3},new int[]{6, 2, 2},new int[]{10,1},new int[]{8,2},new int[]{9,1},new int[]{8,2},new int[]{10,1},new int[]{9,2},new int[]{8,1},new int[]{9,2},new int[]{10,3},new int[]{8,2},
			new int[]{6, 2, 3},new int[]{10,3},new int[]{8,2},new int[]{10,2},
			new int[]{8, 3}, new int[]{9,2},new int[]{10,3},new int[]{7, 2, 2},new int[]{8,2},new int[]{10,2},new int[]{9,3},new int[]{7, 3, 3},
			new int[]{9,3},new int[]{10,2},new int[]{8,3},new int[]{9,2},new int[]{10,1},new int[]{11, 2, 5},new int[]{9,2},new int[]{7, 3, 2},new int[]{10,2},new int[]{9,1},
			new int[]{8,2},new int[]{10,3},new int[]{9,2},new int[]{11, 2, 3},new int[]{9,3},new int[]{10,3},
		};
		/// <summary>
		/// Forty-five entries from 20 to 200, matching EP2_LEVEL7's rows in count; 200 appears only
		/// at the end.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL7 = new float[] { 80,100,100,120,120,140,120,140,120,20,20,120,40,120,20,20,120,120,
			140,160,100,100,120,120,160,120,40,60,80,80,80,60,60,80,60,180,180,180,180,60,60,80,60,60,200 };
		/// <summary>
		/// Three-int rows start only with 6, 7 or 11. {7, 2, 1} shows the third value can be 1, and
		/// the other third values here are 2 and 4.
		/// </summary>
		public static int[][] EP2_LEVEL8 = new int[][] {
			new int[] { 11, 2, 2 }, new int[] {7, 2,1},new int[]{10,2},new int[]{8,3},new int[]{9,3},new int[]{8,2},
			new int[]{10,2}, new int[] {9,3}, new int[]{8,2},new int[]{10,1},new int[]{8,2},new int[]{9,3},new int[]{8,2},new int[]{9,3},new int[]{8,2},
			new int[]{10,3}, new int[]{9,2}, new int[]{8,3},new int[]{9,2},new int[]{7, 2, 1},new int[]{10,3},new int[]{10,2},new int[]{8,2},new int[]{9,3},new int[]{6, 2, 4},new int[]{10,2},
			new int[]{9,3}, new int[]{10,2},new int[]{10,3},new int[]{6, 2, 2},new int[]{10,2},new int[]{8,3},new int[]{10,2},new int[]{6, 2, 4},new int[]{8,2},new int[]{6, 2, 4},new int[]{8,2},
			new int[]{9,2}, new int[]{10,2}, new int[]{9,3},new int[]{10,2},new int[]{7, 2, 2},new int[]{8,2},new int[]{9,2},new int[]{11, 2, 4},
		};
		/// <summary>
		/// Forty-five values from 40 to 200, as many as EP2_LEVEL8 has rows, ending in two 200s.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL8 = new float[] { 80, 80,60,40,40,40,40,60,80,80,80,80,120,120,140,160,160,60,80,60,120, 80,
			160,160,160,140,120,160,100,100,120,60,80,80,60,80,100,180,180,180,180,80,80,200,200 };
		/// <summary>
		/// Forty-five rows. {38, 2} lies well outside the 6 to 11 span of the rest, and every third
		/// value is 4 or 5.
		/// </summary>
		public static int[][] EP2_LEVEL9 = new int[][] {
			new int[] { 11, 2, 4 }, new int[] {10,3},new int[]{8,2},new int[]{9,2},new int[]{8,3},new int[]{9,1},
			new int[]{10,2}, new int[] {8,2}, new int[]{9,3},new int[]{10,2},new int[]{10,3},new int[]{11, 2, 5},new int[]{9,2},new int[]{8,3},
			new int[]{10,2}, new int[] {7, 2, 4}, new int[]{11, 2, 4},new int[]{8,2},new int[]{9,3},new int[]{10,2},new int[]{9,2},
			new int[]{10,3},new int[]{9,2},new int[]{10,2},new int[]{8,3},new int[]{6, 2, 5},new int[]{10,3},new int[]{10,2},new int[]{9,3},new int[]{8,2},new int[]{10,2},
			new int[]{9,2},new int[]{8,2},new int[]{11, 2, 4},new int[]{8,2},new int[]{9,3},new int[]{8,2},
			new int[]{8,1},new int[]{9,2},new int[]{10,3},new int[]{8,2},new int[]{7, 2, 4},new int[]{38,2},new int[]{6, 2, 4},new int[]{9,2},
		};
		/// <summary>
		/// Forty-five values from 20 to 200; the final four entries are all 200.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL9 = new float[] { 80,100,100,100,20,40,40,120,120,140,100,140,
			100,120,100,140,100,100,120,100,
			120,120,100,120,100,140,120,100,140,200,140,100,100,120,120,160,160,180,100,100,100,200,200,200,200 };
		/// <summary>
		/// Level 10 is listed in BOSSES_LEVELS. This table holds only two-int rows, 45 of them,
		/// with first values anywhere from 0 to 40, so no row here has an index 2.
		/// </summary>
		public static int[][] EP2_LEVEL10 = new int[][] {
			new int[] { 20, 2 }, new int[] {0,3},new int[]{2,3},new int[]{13,2},new int[]{19,2},new int[]{15,3},
			new int[]{16, 2},new int[]{5,3},new int[]{6,3},new int[]{7,3},new int[]{9,2},
			new int[]{20, 2}, new int[]{35,1},new int[]{12,2},new int[]{26,2},new int[]{12,3},new int[]{15,2},
			new int[]{14, 2},new int[]{17,3},new int[]{10,2},new int[]{11,2},new int[]{7,3},new int[]{2,3},new int[]{3,2},
			new int[]{6, 3}, new int[]{5,2},new int[]{0,2},new int[]{22,3},new int[]{30,2},new int[]{35,3},new int[]{36,2},
			new int[]{33, 2}, new int[]{34,2},new int[]{32,2},new int[]{31,3},new int[]{23,3},new int[]{33,3},new int[]{12,2},
			new int[]{34, 3}, new int[]{36,2},new int[]{39,3},new int[]{38,3},new int[]{40,2},new int[]{21,3},new int[]{40,2},
		};
		/// <summary>
		/// Forty-five values from 20 to 200, matching the row count. Entry 12 is 180, while its
		/// neighbours are 80 and 60.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL10 = new float[] { 100,80,20,60,100,60,80,20,40,40,40,80,180,60,140,80,80,
			60,80,
			40,60,40,20,20,40,20,80,100,160,180,200,180,180,180,180,120,180,60,180,200,200,200,200,100,200 };
		/// <summary>
		/// Fifty-nine rows. {9, 2, 2} is the only row starting with 9 that carries a third value,
		/// and {6, 1, 5} is a three-int row with second value 1.
		/// </summary>
		public static int[][] EP2_LEVEL11 = new int[][] {
			new int[] { 11, 2, 2 }, new int[] {7, 2,4},new int[]{8,2},new int[]{9,1},new int[]{10,2},
			new int[]{8, 1}, new int[] {9, 2},new int[]{10,2},new int[]{8,3},new int[]{9,2},new int[]{8,1},new int[]{10,2},new int[]{9,1},new int[]{8,2},
			new int[]{6, 2, 2},new int[]{10,2},new int[]{9,2},new int[]{8,1},new int[]{11, 2, 2},new int[]{8,2},
			new int[]{9, 1},  new int[]{10,2},new int[]{8,1},new int[]{9,2},new int[]{8,1},
			new int[]{9, 2},new int[]{10,2},new int[]{10,2},new int[]{6, 2, 2},new int[]{8,1},new int[]{10,2},
			new int[]{9, 2, 2}, new int[] {8,1},new int[]{10,2},new int[]{9,2},new int[]{8,2},
			new int[]{10, 2}, new int[] {7, 2, 5},new int[]{8,2},new int[]{9,3},new int[]{10,2},new int[]{8,1},
			new int[]{8, 2},new int[]{9,2},new int[]{8,2},new int[]{10,2},new int[]{9,1},new int[]{10,2},
			new int[]{7, 2, 4},new int[]{6, 1, 5},new int[]{7, 2, 5},new int[]{8,2},new int[]{10,2},new int[]{9,1},new int[]{8,2},new int[]{10,1},
			new int[]{9, 2}, new int[] {6, 2, 2}, new int[] {8,2},
		};
		/// <summary>
		/// Fifty-nine values from 20 to 140, matching EP2_LEVEL11's rows in count. Spreading them
		/// over four source lines has no effect on indices.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL11 = new float[] { 60,60,60,60,60,60,60,40,20,40,20,20,20,
			100,80,80,100,100,100,40,20,40,20,120,20, 100,
			120,140,20,20,40,40,60,40,60,60,60,80,100, 100,
			100,120,120,120,60,60,40,40,20,40,40,80,100,100,120,100,80,80,100,
		};
		/// <summary>
		/// Sixty-nine rows. Three-int rows start with 6, 7 or 11 and end in 4 or 5, and no row has
		/// a second value above 3.
		/// </summary>
		public static int[][] EP2_LEVEL12 = new int[][] {
			new int[] { 6, 2, 5 }, new int[] {8,2},new int[]{9,1},new int[]{10,2},
				new int[]{11, 2, 5}, new int[] {8,2},new int[]{9,1},new int[]{10,2},new int[]{9,3},new int[]{8,2},new int[]{10,3},new int[]{6, 2, 5},
				new int[]{8, 1}, new int[] {10,2},new int[]{9,3},new int[]{10,2},new int[]{9,1},new int[]{8,2},new int[]{10,2},new int[]{8,2},new int[]{9,2},new int[]{10,1},
				new int[]{8, 2}, new int[] {10,2},new int[]{9,2},new int[]{10,1},new int[]{9,2},new int[]{6, 2, 4},new int[]{10,1},new int[]{7, 2, 4},new int[]{11, 2, 5},new int[]{10,2},
				new int[]{8, 3}, new int[] {11, 2, 5},new int[]{10,2},new int[]{8,2},new int[]{9,2},new int[]{8,2},new int[]{10,2},new int[]{11, 2, 5},new int[]{8,1},new int[]{8,2},new int[]{9,1},
				new int[]{10, 2}, new int[] {8,3},new int[]{9,2},new int[]{11, 2, 5},new int[]{10,2},new int[]{6, 2, 5},new int[]{8,2},new int[]{9,2},new int[]{10,1},new int[]{6, 2, 5},
				new int[]{8, 1}, new int[] {9,2},new int[]{10,2},new int[]{7, 2, 5},new int[]{10,2},new int[]{11, 2, 5},new int[]{8,2},new int[]{9,2},new int[]{10,1},new int[]{8,1},
				new int[]{9, 2}, new int[] {10,1},new int[]{8,2},new int[]{9,1},new int[]{10,2},new int[]{9,2},
		};
		/// <summary>
		/// Sixty-nine values from 20 to 160, matching EP2_LEVEL12's rows in count; the first eight
		/// are all 60.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL12 = new float[] { 60,60,60,60,60,60,60,60,
			20,40,20,40,20, 40,40,60,60,60,60,80,60,60,60,60,80,80,100,100,
			120,120,120,140,100,80,60,100,80,120,120,140,100,120,60,80,80,80,80,100,100,120,100,80,80,140,100,
		100,140,40,60,160,160,60,60,80,60,60,40,140,160,};
		/// <summary>
		/// Sixty-four rows. Three-int rows start with 6, 7 or 11 and end in 4 or 5, with second
		/// values of 1, 2 or 3, as in {7, 1, 5} and {11, 3, 5}.
		/// </summary>
		public static int[][] EP2_LEVEL13 = new int[][] {
			new int[] { 11, 2, 4 }, new int[] {10,1},new int[]{6, 2, 5},new int[]{7, 1, 5},new int[]{8,2},new int[]{10,1},
			new int[]{9, 2}, new int[]{10,1},new int[]{8,2},new int[]{9,2},new int[]{10,2},new int[]{8,1},new int[]{9,2},new int[]{10,1},
			new int[]{6, 2, 5}, new int[] {8,1},new int[]{9,2},new int[]{10,1},new int[]{6, 2, 5},new int[]{9,1},new int[]{10,2},new int[]{11, 2, 4},new int[]{8,1},new int[]{9,1},new int[]{10,2},
			new int[]{6, 1, 5}, new int[] {8,1},new int[]{9,2},new int[]{10,1},new int[]{8,2},new int[]{9,1},new int[]{10,2},new int[]{8,1},new int[]{10,1},new int[]{8,1},
			new int[]{9, 2}, new int[] {11, 3, 5}, new int[] {7, 2, 5},new int[]{8,1},new int[]{9,2},new int[]{10,1},new int[]{8,2},new int[]{11, 3, 5},new int[]{6, 2, 5},new int[]{7, 3, 5},new int[]{7, 2, 4},
			new int[]{11, 3, 5}, new int[] {8,1},new int[]{9,1},new int[]{10,1},new int[]{10,2},new int[]{10,1},new int[]{8,1},new int[]{9,2},new int[]{11, 3, 5},new int[]{10,1},new int[]{8,2},new int[]{7, 3, 5},new int[]{6, 2, 5},new int[]{6, 3, 5},new int[]{7, 2, 5},new int[]{8,2},new int[]{9,2},new int[]{10,2},
		};
		/// <summary>
		/// Sixty-four values from 20 to 140, as many as EP2_LEVEL13 has rows; the last two are 120.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL13 = new float[] { 60,60,60,60,80,80,60,40,60,60,60,80,80,80,
			60,60,20,20,40,40,40,60,40,40,40,40,40, 20, 40,20,20,60,60,60,80,80,80,80,80,
		100,120,120,120,140,140,80,80,80,80,80,60,60,60,60,40,40,120,120,140,140,140,140,120,120,};
		/// <summary>
		/// Sixty-nine rows. Three-int rows start with 6, 7 or 11 and end in 2, 5 or 6, and the 6
		/// appears only in {6, 2, 6}.
		/// </summary>
		public static int[][] EP2_LEVEL14 = new int[][] {
			new int[] { 11, 2,5 }, new int[] {8,2},new int[]{10,1},new int[]{11, 3, 5},new int[]{10,2},new int[]{10,1},
			new int[]{11, 2, 5}, new int[] {10,1},new int[]{6, 2, 5},new int[]{10,2},new int[]{11, 3, 5},new int[]{7, 3,5},
			new int[]{6, 2, 5}, new int[] {10,3},new int[]{8,2},new int[]{10,1},new int[]{11, 2, 2},new int[]{9,2},new int[]{10,3},new int[]{6, 2, 5},new int[]{11, 3, 2},new int[]{10,2},
			new int[]{9, 2}, new int[] {8, 1},new int[]{9,2},new int[]{10,1},new int[]{11, 2, 5},new int[]{11, 3, 2},new int[]{10,2},new int[]{8,1},new int[]{9,2},new int[]{9,1},new int[]{9,2},
			new int[]{8, 3}, new int[] {10,2},new int[]{9,1},new int[]{10,2},new int[]{8,1},new int[]{11, 2, 5},new int[]{9,1},new int[]{6, 2, 5},new int[]{11, 3, 5},new int[]{7, 2, 5},
			new int[]{11, 2, 5}, new int[] {10,1},new int[]{9,2},new int[]{10, 1},new int[]{8,2},new int[]{7, 2, 2},new int[]{7, 3, 5},new int[]{8,2},new int[]{9,2},new int[]{6, 2, 6},new int[]{7, 2, 5},
			new int[]{10, 2}, new int[] {10,2},new int[]{10,1},new int[]{11, 2, 5},new int[]{10,1},new int[]{6, 2, 5},new int[]{8,1},new int[]{7, 2, 5},new int[]{9,1},new int[]{11, 2, 5},new int[]{10,1},
			new int[]{8, 2}, new int[] {9,1},new int[]{8,2},new int[]{7, 2, 5},
		};
		/// <summary>
		/// Sixty-nine entries from 20 to 140, matching EP2_LEVEL14's rows in count; 140 appears
		/// once, in the last source line.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL14 = new float[] { 60,60,20,60,60,20,60,60,
			60,40,60,20,40,20,20,40,60,60,60,60,60,80,80,80,80,100,100,100,100,120,20,40,40,20,120,80,80,80,80,80,80,60,40,60,
			60,80,80,100,100,120,120,120,140,60,80,80,80,40,60,60,60,60, 60, 80,80,100,120,120,120,};
		/// <summary>
		/// Level 15 is listed in BOSSES_LEVELS. This table uses only two-int rows, 69 of them, with
		/// first values from 1 to 34, so no row here has an index 2.
		/// </summary>
		public static int[][] EP2_LEVEL15 = new int[][] {
			new int[] { 15, 2 }, new int[] {16,1},new int[]{17,2},new int[]{14,1},new int[]{15, 2}, new int[] {12,1},new int[]{13,2},new int[]{15,1},new int[]{14,2},
			new int[]{8, 3}, new int[] {2,2},new int[]{4,3},new int[]{1,2},new int[]{6,1},new int[]{8,2},new int[]{1,2},new int[]{5,3},new int[]{1,2},new int[]{9,1},
			new int[]{13, 2}, new int[] {15,1},new int[]{16,2},new int[]{1,3},new int[]{8,2},new int[]{18,1},new int[]{9,2}, new int[]{12,3},new int[]{13,2},new int[]{14,2},
			new int[]{16, 2},new int[]{18,1},new int[]{19,2},new int[]{17,2},new int[]{20,2},new int[]{21,1},new int[]{21,2},new int[]{22,1},new int[]{23,2},new int[]{24,1},
			new int[]{25, 2}, new int[] {26,2},new int[]{26,2},new int[]{27,3},new int[]{29,2},new int[]{30,1},new int[]{31,2},new int[]{32,1},new int[]{33,2},new int[]{16,1},
			new int[]{18, 2},new int[]{19,2},new int[]{20,1},new int[]{22,2},new int[]{24,3},new int[]{26,2},new int[]{28,1},new int[]{10,2},new int[]{16,2},new int[]{14,1},
			new int[]{19, 2},new int[]{18,1},new int[]{20,2},new int[]{21,1},new int[]{22,2},new int[]{23,1},new int[]{24,2},new int[]{32,2},new int[]{33,2},new int[]{34,2},
		};
		/// <summary>
		/// Sixty-nine values from 20 to 180, matching EP2_LEVEL15's rows in count. The second
		/// source line climbs from 20 in its first entries to three 180s at its end.
		/// </summary>
		public static float[] HEALTH_EP2_LEVEL15 = new float[] { 60,80,80,60,60,60,60,60,60,40,
			20,20,20,40,40,20,20,20,40,60,60,80,20,40,80,40,60,60,60,80,80,80,80,80,100,100,100,120,120,120,140,140,160,160,160,180,180,180,
			80,80,80,80,100,120,140,160,40,80,60,80,80,
		80,100,100,120,120,180,180,180,};
		
		
		/// <summary>
		/// Episode 3 moves first values to 12 through 18. Here rows starting with 16, 17 or 18
		/// carry a third value of 1, 2, 5 or 7, and rows starting with 12 to 15 carry two. The
		/// table has 70 rows.
		/// </summary>
		public static int[][] EP3_LEVEL1 = new int[][] {
			new int[] { 16, 2, 5 }, new int[] {12,1},new int[]{13,2},new int[]{14,3},new int[]{15,2}, new int[]{18,3,5},
			new int[]{16, 3, 5},new int[]{12,2},new int[]{16,3,7},new int[]{17,2,5},new int[]{12,2},new int[]{13,3},new int[]{14,2},
			new int[]{15,3}, new int[]{12,2},new int[]{16,3,5},new int[]{17,2,5},new int[]{18,3,5},
			new int[]{12, 3}, new int[] {13,2},new int[]{14,3},new int[]{15,2}, new int[]{12,1}, new int[]{13,2},new int[]{14,3},new int[]{15,2},
			new int[]{16,2,5},new int[]{18,2,5},
			new int[]{12, 3},new int[]{16,2,1},new int[] {13,3},new int[]{14,2}, new int[]{15,2},new int[]{16,2,5},new int[]{17,3,5},new int[]{18,3,5},
			new int[]{12, 1},  new int[]{13,2},new int[]{14,3},
			new int[]{16, 2, 5},new int[] {13,1},new int[]{12,2},new int[]{16,3,2},new int[]{12,2},new int[]{13,2},new int[]{17,3,5},
			new int[]{16, 2, 2}, new int[] {16,2,7},new int[]{16,3,5},new int[]{17,2,5},new int[]{16,3,5},new int[]{18,2,1},
			new int[]{12, 1},  new int[]{13,2},new int[]{14,2},new int[]{14,3},new int[]{16,2,5},new int[]{13,3},new int[]{12,2},new int[]{18,2,5},new int[]{17,3,1},
			new int[]{12, 2},  new int[]{13,3},new int[]{13,2},new int[]{14,3},new int[]{15,2}, new int[]{16,3,1},
			new int[]{12, 2}, new int[]{13,1}, new int[]{16,3,7},
		};
		/// <summary>
		/// Seventy values from 20 to 200, one per EP3_LEVEL1 row in count; entry 25 is the first
		/// 200.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL1 = new float[] { 100,40,80,40,60,80,80,80,100,120,140,120,120,160,40,20,
			40,40,40,60,80,80,120,100,180,200,200,40,40,40,
			80,180,180,160,200,200,200,80,40,160,40,80,60,40,20,100,60,180,200,80,160,200,140,180,180,
			60,200,200,60,80,40,120,140,120,160,160,120,100,200,200};
		/// <summary>
		/// A row split across source lines is still one array, so {18, 2, 1} written over two lines
		/// has three ints. The start-value split of EP3_LEVEL1 does not hold here: {16, 2} has two
		/// ints, {12, 2, 5} has three, and {13, 5} has a second value of 5.
		/// </summary>
		public static int[][] EP3_LEVEL2 = new int[][] {
			new int[] { 12, 2 },new int[] { 12, 1 },new int[] { 18, 3, 5 },new int[] { 15, 2 },new int[] { 13, 2 },new int[] { 18,
				2, 1 },new int[] { 16, 2},new int[] { 15,
				3 },new int[] { 15, 2 }, new int[] { 16, 3, 5 },new int[] { 12,
					2 },new int[] { 15, 3 },new int[] { 18, 3, 5 },new int[] { 12, 2,5 },
			new int[] { 18, 3, 1 },new int[] { 16, 2, 5 },new int[] { 18, 2, 5 },new int[] { 12, 2 },new int[] { 15,
				2 },new int[] { 16, 3, 5 },new int[] { 15,
					3 },new int[] { 12, 2 }, new int[] { 14, 1 },new int[] { 14,
						2 },new int[] { 13, 3 },new int[] { 18, 3, 5 },new int[] { 15,
							2 },new int[] { 16, 2, 5 },
			new int[] { 18, 3, 5 },new int[] { 12, 2 },new int[] { 13, 3 },new int[] { 16, 3,
				5 },new int[] { 14, 1 }, new int[] { 15, 2 },new int[] { 12, 3 },new int[] { 13, 5 },new int[] { 14,
					2 },new int[] { 12, 1 },new int[] { 16, 2, 5 },
			new int[] { 14, 2 }, new int[] { 18, 2, 5 }, new int[] { 17, 3, 5 },new int[] { 16, 2, 5 },
			new int[] { 17, 3, 5 }, new int[] { 12, 2 },new int[] { 13, 3 },
			new int[] { 14, 2 }, new int[] { 14, 2 },new int[] { 15, 1 }, new int[] { 12, 2 },
			new int[] { 14, 3 }, new int[] { 13, 3 },new int[] { 12, 3 },new int[] { 15, 2 },
			new int[] { 12, 2 }, new int[] { 12, 2 },new int[] { 15, 3 },new int[] { 14, 1 },
			new int[] { 15, 3 }, new int[] { 16, 2, 5 },
			new int[] { 12, 3 },new int[] { 15, 2 }, new int[] { 18, 3, 5 }, new int[] { 17, 2, 5 },
			new int[] { 14, 3 }, new int[] { 16, 3, 5 },
			new int[] { 12, 2 },new int[] { 13, 3 }, new int[] { 14, 2 }
		};

		/// <summary>
		/// Sixty-nine values from 20 to 200, matching EP3_LEVEL2's rows in count; the fourth source
		/// line ends in a run of six 20s.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL2 = new float[] { 100,40,40,40,120,60,80,120,180,80,
			60,20,40,20,20,40,80,60,120,200,120,160,120,120,
			20,40,20,140,40,160, 180,200,200,200,180,200,180,180,180,
			140,180,140,200,140,200,200,180,140,20,20,20,180,20,20,20,20,20,20,
			20,120,20,20,40,140,180,200,200,200,200,};
		/// <summary>
		/// In {15, 2, } the trailing comma is allowed and the row still has two ints. {14, 2, 1}
		/// and {16, 1, 1} show that a three-int row can start with 14 and can have 1 as both its
		/// second and third value.
		/// </summary>
		public static int[][] EP3_LEVEL3 = new int[][] {
			new int[] { 13, 3 },new int[] { 12, 2 },new int[] { 18, 2, 5 }, new int[] { 12, 2 },
			new int[] { 13, 2 },new int[] { 15, 1 },
			new int[] { 16, 2, 5 },new int[] { 18, 3, 5 }, new int[] { 16, 2, 5 },new int[] { 12, 3 },
			new int[] { 13, 2 },new int[] { 14, 2, 1 }, new int[] { 14, 3 },new int[] { 14, 3 },
			new int[] { 13, 2 }, new int[] { 16, 2, 5 },new int[] { 17, 2, 5 }, new int[] { 18, 2, 5 },
			new int[] { 15, 3 },new int[] { 12, 2 }, new int[] { 12, 2 },
			new int[] { 13, 3 }, new int[] { 14, 2 }, new int[] { 15, 2 }, new int[] { 18, 2, 5 },
			new int[] { 12, 2 },new int[] { 13, 3 },
			new int[] { 16, 2, 5 }, new int[] { 18, 2, 5 }, new int[] { 13, 3 }, new int[] { 16, 2, 5 },
			new int[] { 14, 3 }, new int[] { 15, 2, }, new int[] { 13, 3 }, new int[] { 13, 2 },
			new int[] { 12, 2 },
			new int[] { 13, 2 }, new int[] { 17, 3, 4 }, new int[] { 15, 2 },
			new int[] { 16, 3, 1 }, new int[] { 12, 2 }, new int[] { 12, 3 },
			new int[] { 12, 2 }, new int[] { 17, 3, 1 },
			new int[] { 12, 2 }, new int[] { 13, 3 }, new int[] { 12, 2 }, new int[] { 15, 2 },
			new int[] { 16, 3, 5 }, new int[] { 12, 2 },
			new int[] { 18, 3, 4 }, new int[] { 12, 2 }, new int[] { 13, 2 },
			new int[] { 16, 2, 1 },
			new int[] { 12, 1 }, new int[] { 12, 2 }, new int[] { 12, 2 }, new int[] { 13, 2 },
			new int[] { 18, 3, 1 }, new int[] { 12, 2 },
			new int[] { 16, 1, 1 }, new int[] { 12, 2 }, new int[] { 13, 3 }, new int[] { 13, 2 },
			new int[] { 12, 3 }, new int[] { 15, 2 },
			new int[] { 16, 3, 4 }, new int[] { 12, 2 }, new int[] { 13, 2 }, new int[] { 15, 3 },
			new int[] { 18, 2, 1 },
			new int[] { 13, 3 }, new int[] { 18, 2, 5 }, new int[] { 12, 3 },

		};
		/// <summary>
		/// Seventy-four values from 20 to 200 over seven source lines, matching EP3_LEVEL3's rows
		/// in count.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL3 = new float[] { 120,60,80,180,180,180,200,200,200,60,
			140,120,20,20,120,100,100,140,120,60,
			80,120,120,160,160,100,120,140,160,
			20,160,180,200,180,200,200,120,120,180,200,20,20,20,60,180,
			180,60,60,80,120,100,100,100,120,140,
			120,100,120,120,100,120,120,140,100,120,
			120,120,40,120,120,160,120,100,100,};
		/// <summary>
		/// Three-int rows start with 14, 16, 17 or 18, with third values of 1, 4, 5 or 6, as in
		/// {14, 2, 1} and {17, 3, 6}.
		/// </summary>
		public static int[][] EP3_LEVEL4 = new int[][] {
			new int[] { 18, 2, 4 }, new int[] { 12, 2 },new int[] { 16, 3, 4 },new int[] { 12, 2 },
			new int[] { 13, 1 }, new int[] { 14, 2 },new int[] { 15, 2 },new int[] { 12, 3 },
			new int[] { 15, 3 }, new int[] { 12, 2 },new int[] { 13, 2 },new int[] { 12, 1 }, new int[] { 15, 2 }, new int[] { 16, 2, 5 },
			new int[] { 16, 2, 5 }, new int[] { 17, 3, 4 }, new int[] { 16, 2, 5 }, new int[] { 18, 2, 5 },
			new int[] { 12, 3 }, new int[] { 12, 1 },
			new int[] { 13, 2 }, new int[] { 14, 3 },new int[] { 14, 2 },new int[] { 12, 3 },
			new int[] { 16, 3, 5 }, new int[] { 18, 2, 5 }, new int[] { 14, 2, 1 }, new int[] { 12, 3 },
			new int[] { 16, 2, 5 }, new int[] { 15, 1 },
			new int[] { 12, 2 }, new int[] { 18, 3, 5 }, new int[] { 12, 2 }, new int[] { 14, 2 },
			new int[] { 12, 3 }, new int[] { 14, 2 },
			new int[] { 13, 2 }, new int[] { 15, 3 },new int[] { 16, 3, 5 }, new int[] { 12, 2 },
			new int[] { 12, 3 }, new int[] { 14, 2 },
			new int[] { 16, 3, 5 }, new int[] { 18, 3, 5 }, new int[] { 17, 2, 5 }, new int[] { 14, 1 },
			new int[] { 15, 2 }, new int[] { 12, 3 },
			new int[] { 12, 1 }, new int[] { 13, 1 }, new int[] { 16, 2, 1 }, new int[] { 17, 3, 6 }, new int[] { 12, 3 }, new int[] { 13, 2 }, new int[] { 14, 1 },
			new int[] { 18, 3, 4 }, new int[] { 15, 1 },
			new int[] { 17, 2, 4 }, new int[] { 12, 2 },
			new int[] { 16, 3, 5 }, new int[] { 15, 1 }, new int[] { 18, 2, 5 }, new int[] { 12, 3 }, new int[] { 13, 2 }, new int[] { 12, 1 }, new int[] { 17, 2, 6 },
			new int[] { 16, 3, 5 }, new int[] { 16, 2, 5 }, new int[] { 15, 1 }, new int[] { 14, 2 }, new int[] { 12, 2 },
			new int[] { 16, 3, 5 },
			new int[] { 13, 2 }, new int[] { 16, 2, 5 },new int[] { 18, 2, 5 },
			new int[] { 12, 3 }, new int[] { 13, 2 }, new int[] { 14, 2 }, new int[] { 15, 3 }
		};
		/// <summary>
		/// Values range from 20 to 200 over eight source lines; the seventh line rises steadily
		/// from 20 through 40 and 60 to 80.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL4 = new float[] { 120,60,160,140,160,180,140,20,20,160,
			200,60,20,40,100,120,140,160,160,60,
			120,180,120,100,40,80,80,80,80,60,
			80,100,100,160,120,140,100,120,140,140,
			160,120,140,200,200,200,120,140,160,140,
			120,100,140,160,140,160,120,120,200,140,
			20,40,40,40,60,60,80,80,80,80,
			80,80,120,140,160,140,120,180,160,};
		/// <summary>
		/// Level 5 is listed in BOSSES_LEVELS. First values here run from 1 to 40, and three-int
		/// rows such as {1, 2, 6} and {39, 3, 6} sit among two-int ones; third values are 4, 5 or
		/// 6.
		/// </summary>
		public static int[][] EP3_LEVEL5 = new int[][] {
			new int[] { 15, 2 },new int[] { 12, 3 },new int[] { 18, 2, 5 },new int[] { 12, 1 }, new int[] { 14, 3 },
			new int[] { 15, 2 },new int[] { 16, 3, 5 },new int[] { 20, 2 }, new int[] { 21, 2 },new int[] { 22, 2 },
			new int[] { 23, 3 },
			new int[] { 3, 1 }, new int[] { 9, 2, 6 }, new int[] { 31, 3 },new int[] { 32, 2 }, new int[] { 33, 3 },
			new int[] { 2, 2 }, new int[] { 3, 1 },
			new int[] { 4, 2 }, new int[] { 5, 3, 4 }, new int[] { 10, 2 },new int[] { 11, 3 }, new int[] { 20, 2 },
			new int[] { 21, 3 }, new int[] { 29, 2 },
			new int[] { 21, 3 }, new int[] { 1, 2, 6 },new int[] { 10, 2 },
			new int[] { 3, 2, 5 },new int[] { 4, 2, 4 },new int[] { 9, 2 }, new int[] { 10, 3 }, new int[] { 11, 3 },
			new int[] { 19, 2, 6 }, new int[] { 16, 2 },
			new int[] { 13, 2 }, new int[] { 16, 1 },new int[] { 18, 2 },new int[] { 19, 3 }, new int[] { 20, 2 },
			new int[] { 26, 1 }, new int[] { 28, 2 },
			new int[] { 5, 3 }, new int[] { 29, 2 },
			new int[] { 6, 1 }, new int[] { 7, 2 }, new int[] { 21, 3 }, new int[] { 28, 2 }, new int[] { 25, 2 },
			new int[] { 29, 3 },
			new int[] { 2, 2 }, new int[] { 6, 2 }, new int[] { 9, 3 }, new int[] { 8, 2 },
			new int[] { 30, 2 }, new int[] { 35, 3 }, new int[] { 39, 3, 6 }, new int[] { 36, 2 },
			new int[] { 38, 3 }, new int[] { 37, 2 },
			new int[] { 20, 3 }, new int[] { 23, 2 }, new int[] { 26, 3, 5 }, new int[] { 25, 2 }, new int[] { 24, 2 },
			new int[] { 29, 3 },
			new int[] { 6, 1 }, new int[] { 5, 2 }, new int[] { 9, 3 },
			new int[] { 35, 2 }, new int[] { 36, 3 }, new int[] { 38, 2 }, new int[] { 26, 1 }, new int[] { 28, 2 }, new int[] { 30, 3 },
			new int[] { 38, 2 }, new int[] { 39, 2 },
			new int[] { 40, 2 }, new int[] { 38, 3 },

		};
		/// <summary>
		/// Values range from 20 to 200, and the last source line ends in four 200s.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL5 = new float[] { 120,60,160,40,60,60,80,80,
			100,100,120,20,40,180,180,
			180,20,20,20,20,40,60,80,100,160,140,20,40,20,20,40,40,
			60,80,80,60,80,80,80,80,140,160,20,160,
			40,40,100,160,120,160,20,40,40,40,160,180,200,200,
			200,200,80,120,140,120,120,160,40,20,40,180,200,200,140,
			160,160,200,200,200,200,};
		/// <summary>
		/// First values stay within 12 to 18. Three-int rows start with 16, 17 or 18, each with
		/// second value 2 and third value 1, 4 or 6.
		/// </summary>
		public static int[][] EP3_LEVEL6 = new int[][] {
			new int[] { 12, 2 },new int[] { 13, 3 },new int[] { 14, 1 },new int[] { 15, 2 },new int[] { 12, 3 },
			new int[] { 13, 2 }, new int[] { 14, 2 },new int[] { 12, 1 },new int[] { 15, 2 },new int[] { 16, 2, 1 },
			new int[] { 14, 2 },new int[] { 15, 3 },new int[] { 15, 2 }, new int[] { 14, 1 }, new int[] { 13, 2 },
			new int[] { 17, 2, 4 },new int[] { 15, 2 },new int[] { 14, 2 },new int[] { 12, 3 }, new int[] { 13, 2 },
			new int[] { 12, 3 }, new int[] { 15, 2 }, new int[] { 14, 1 },new int[] { 12, 2 },new int[] { 14, 3 },
			new int[] { 13, 2 },new int[] { 15, 3 },new int[] { 12, 2 },new int[] { 13, 2 }, new int[] { 14, 3 },
			new int[] { 15, 2 }, new int[] { 13, 3 }, new int[] { 14, 2 },new int[] { 15, 1 },new int[] { 12, 2 },
			new int[] { 18, 2, 6 },new int[] { 12, 2 },new int[] { 13, 2 },
			new int[] { 16, 2, 6 }, new int[] { 14, 1 },new int[] { 15, 2 },new int[] { 13, 3 },new int[] { 14, 2 },
			new int[] { 13, 2 }, new int[] { 12, 1 },
			new int[] { 14, 2 }, new int[] { 17, 2, 4 },new int[] { 12, 3 },new int[] { 15, 3 },new int[] { 12, 1 },
			new int[] { 13, 2 }, new int[] { 14, 2 }, new int[] { 15, 2 },new int[] { 12, 3 },
			new int[] { 14, 1 }, new int[] { 13, 2 },new int[] { 12, 3 }, new int[] { 16, 2, 6 }, new int[] { 15, 2 },
			new int[] { 16, 2, 4 }, new int[] { 13, 2 },new int[] { 14, 3 },new int[] { 18, 2, 1 },new int[] { 15, 1 },
			new int[] { 14, 2 },new int[] { 12, 3 },
			new int[] { 13, 2 }, new int[] { 15, 1 },new int[] { 12, 2 },new int[] { 13, 3 }, new int[] { 14, 2 },
			new int[] { 15, 2 },new int[] { 16, 2, 6 }, new int[] { 14, 2 },
			new int[] { 13, 1 }, new int[] { 12, 2 },new int[] { 12, 3 },new int[] { 13, 2 }, new int[] { 14, 3 },
			new int[] { 15, 2 },

		};
		/// <summary>
		/// From index 8 the values cycle 20, 60, 120, 180 three times, followed by five groups of
		/// four that each end in 200. The array closes with four 200s.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL6 = new float[] { 140, 20, 60, 100, 180, 40, 100, 180, 20, 60,
			120, 180, 20, 60, 120, 180, 20, 60, 120, 180,
			40, 80, 140, 200, 40, 80, 160, 200, 40, 80, 160,
			200, 40, 80, 160, 200, 40, 80, 160, 200, 80, 120,
			200, 140, 120, 100, 120, 140, 140, 120, 180,
			160, 200, 20, 40, 40, 60, 20, 160, 60, 140, 120,
			160, 120, 120, 140, 160, 100, 80, 140, 120, 120, 140, 100,
			120, 160, 200, 200, 200, 200,};
		/// <summary>
		/// Three-int rows start with 16 or 17, apart from one {18, 2, 6}, and all have second value
		/// 2; third values are 1, 4 or 6.
		/// </summary>
		public static int[][] EP3_LEVEL7 = new int[][] {
			new int[] { 16, 2, 1 },new int[] { 12, 2 },new int[] { 13, 3 },new int[] { 14, 2 },new int[] { 15, 3 },
			new int[] { 12, 1 }, new int[] { 13, 2 },new int[] { 14, 3 },new int[] { 15, 2 },new int[] { 12, 1 },
			new int[] { 13, 2 },new int[] { 14, 3 },new int[] { 12, 2 }, new int[] { 12, 2 },new int[] { 13, 3 },
			new int[] { 14, 2 },new int[] { 15, 1 },new int[] { 12, 2 },new int[] { 13, 3 },new int[] { 15, 2 },
			new int[] { 17, 2, 6 },new int[] { 18, 2, 6 }, new int[] { 12, 2 },new int[] { 13, 1 },new int[] { 17, 2, 4 },
			new int[] { 12, 3 },new int[] { 14, 2 }, new int[] { 12, 2 },new int[] { 13, 2 },new int[] { 14, 3 },
			new int[] { 16, 2, 1 }, new int[] { 15, 2 },
			new int[] { 12, 1 }, new int[] { 13, 2 },new int[] { 14, 3 },new int[] { 15, 3 }, new int[] { 12, 2 },
			new int[] { 13, 3 },new int[] { 14, 2 }, new int[] { 15, 2 },new int[] { 12, 2 },
			new int[] { 15, 2 }, new int[] { 13, 1 },new int[] { 12, 2 }, new int[] { 15, 1 }, new int[] { 14, 2 },
			new int[] { 13, 1 }, new int[] { 12, 2 },new int[] { 15, 3 },new int[] { 14, 2 }, new int[] { 13, 1 },
			new int[] { 12, 2 }, new int[] { 17, 2, 4 },new int[] { 15, 2 }, new int[] { 14, 1 },new int[] { 13, 2 },
			new int[] { 12, 3 }, new int[] { 14, 2 },new int[] { 17, 2, 1 },new int[] { 12, 2 }, new int[] { 17, 2, 1 },
			new int[] { 12, 2 }, new int[] { 13, 1 },new int[] { 14, 2 }, new int[] { 15, 3 }, new int[] { 13, 2 },
			new int[] { 17, 2, 6 }, new int[] { 12, 2 },new int[] { 13, 2 },
			new int[] { 14, 2 }, new int[] { 15, 2 }, new int[] { 12, 3 }, new int[] { 13, 2 }, new int[] { 16, 2, 4 },
			new int[] { 13, 2 }, new int[] { 14, 2 },new int[] { 15, 2 },new int[] { 17, 2, 1 },new int[] { 13, 1 },
			new int[] { 12, 2 },new int[] { 14, 3 }, new int[] { 15, 2 }, new int[] { 14, 2 }, new int[] { 13, 2 },
		};
		/// <summary>
		/// Values range from 20 to 200, with several runs of repeated 20s, such as the five at
		/// indices 4 to 8.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL7 = new float[] {
			140, 60, 120, 100, 20, 20, 20, 20, 20, 40, 120, 40, 60, 60, 80, 80, 80, 80,
			100, 120, 120, 140, 100, 20, 20, 40, 40, 40, 60, 140, 200, 180, 200,
			200, 180, 200, 180, 180, 180, 20, 20, 20, 40, 40,
			100, 180, 40, 80, 100, 100, 120, 120, 120, 140, 140, 160, 160, 160, 80, 120,
			20, 20, 20, 20, 100, 20, 20, 160, 180, 180, 180, 120, 120, 80, 160,
			180, 200, 200, 200, 200, 200, 180, 180, 180,};
		/// <summary>
		/// {23, 3} is the only row outside 12 to 18. The two-int {16, 2} sits beside three-int rows
		/// that also start with 16, such as {16, 1, 6}.
		/// </summary>
		public static int[][] EP3_LEVEL8 = new int[][] {
			new int[] { 16, 2, 6 },new int[] { 12, 2 },new int[] { 13, 1 },new int[] { 14, 2 },new int[] { 15,
				3 }, new int[] { 18, 2, 1 },new int[] { 17,
					3, 4 },new int[] { 12, 2 },new int[] { 13, 3 }, new int[] { 14,
						1 },new int[] { 15, 2 }, new int[] { 12, 3 },new int[] { 13, 2 },
			new int[] { 14, 3 }, new int[] { 15, 2 }, new int[] { 15,
				3 },new int[] { 12, 2 },new int[] { 13, 1 },new int[] { 16, 2, 6 },new int[] { 15,
					3 },new int[] { 14, 2 },new int[] { 13,
					2 },new int[] { 12,
					3 },
			new int[] { 13, 2 }, new int[] { 12, 3 }, new int[] { 13, 2 }, new int[] { 13, 3 }, new int[] { 18,
				2, 6 },new int[] { 13,
					3 },new int[] { 14, 2 },new int[] { 15,
						3 },new int[] { 13, 2 },new int[] { 12, 3 },
			new int[] { 13, 2 }, new int[] { 15, 1 }, new int[] { 13, 2 },new int[] { 14, 3 },new int[] { 16, 2,
				6 },new int[] { 16, 2 },new int[] { 13, 3 },new int[] { 14,
					2 },new int[] { 13, 2 },new int[] { 14, 1 },new int[] { 15, 3 },
			new int[] { 12, 2 }, new int[] { 13, 2 }, new int[] { 14, 3 },new int[] { 15, 2 }, new int[] { 16,
				2, 6 },new int[] { 15, 1 },new int[] { 12, 2 },new int[] { 13,
					1 },new int[] { 14, 2 },new int[] { 15, 3 },new int[] { 12,
						2 },new int[] { 16, 1, 6 },
			new int[] { 13, 2 }, new int[] { 18, 2, 1 }, new int[] { 12, 2 }, new int[] { 23,
				3 },new int[] { 14, 2 }, new int[] { 15, 1 },new int[] { 12, 2 },new int[] { 16,
					2, 1 },new int[] { 12, 2 },new int[] { 13, 2 }, new int[] { 17,
						2, 6 },new int[] { 12, 1 },
			new int[] { 13, 2 }, new int[] { 15, 2 }, new int[] { 12, 2 },new int[] { 14, 1 }, new int[] { 15,
				2 },new int[] { 14, 3 },new int[] { 15,
					2 },new int[] { 12, 1 },new int[] { 13, 2 }, new int[] { 18,
						2, 4 },new int[] { 12, 2 },
			new int[] { 14, 3 }, new int[] { 15, 2 },new int[] { 12, 2 },new int[] { 13, 3 },new int[] { 14, 2 },
			new int[] { 15, 2 }, new int[] { 13, 2 },new int[] { 12, 1 },new int[] { 15, 2 }, new int[] { 12, 2 }
		};
		/// <summary>
		/// Values range from 20 to 200; entry 9, at the end of the first source line, is the first
		/// 200.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL8 = new float[] { 160, 160, 140, 120, 120, 120, 100, 100, 100, 200,
			200, 180, 180, 180, 180, 180, 180, 80, 80, 60, 60, 60,
			60, 60, 40, 160, 160, 80, 80, 80, 200, 200, 200, 40, 40,
			20, 40, 20, 40, 40, 40, 40, 160, 180, 180, 200, 180,
			200, 180, 180, 200, 200, 200, 60, 80, 20, 40, 80, 80, 140, 120,
			160, 160, 160, 20, 120, 120, 160, 120, 140, 160, 160, 160, 180,
			140, 120, 40, 60, 60, 80, 160, 180, 180, 180, 180, 140, 120, 60, 60};
		/// <summary>
		/// {12, 3,} keeps two ints despite its trailing comma. Three-int rows start with 16, 17 or
		/// 18, all with second value 2 and third value 4 or 6.
		/// </summary>
		public static int[][] EP3_LEVEL9 = new int[][] {
			new int[] { 12, 2 },new int[] { 13, 3 },new int[] { 14, 1 },new int[] { 15, 2 },new int[] { 16, 2, 6 },
			new int[] { 12, 2 }, new int[] { 13, 3 },new int[] { 14, 2 },new int[] { 15, 2 },new int[] { 17, 2, 6 },
			new int[] { 12, 2 },new int[] { 12, 3 },new int[] { 15, 2 }, new int[] { 12, 3 },new int[] { 16, 2, 4 },
			new int[] { 12, 2 }, new int[] { 18, 2, 4 },new int[] { 14, 1 },new int[] { 15, 2 },new int[] { 12,
				3 },new int[] { 13, 2 },new int[] { 14, 3 },new int[] { 15,
					2 },new int[] { 14,
					3 },new int[] { 13,
					2 },
			new int[] { 14, 3 },new int[] { 12, 2 }, new int[] { 13, 3 },new int[] { 14, 2 },new int[] { 15,
				2 },new int[] { 12, 3 },new int[] { 14, 2 },new int[] { 13,
					3 },new int[] { 13, 2 },new int[] { 14, 1 },new int[] { 12,
						2 },
			new int[] { 15, 3 },new int[] { 12, 2 }, new int[] { 13, 3 },new int[] { 15, 2 },new int[] { 12,
				3 },new int[] { 13, 2 },new int[] { 12, 3 },new int[] { 14, 2 },
			new int[] { 15, 3 }, new int[] { 13, 2 },new int[] { 14, 2 },new int[] { 15, 3 }, new int[] { 12, 2 },
			new int[] { 13, 1 },new int[] { 14, 3 }, new int[] { 15, 2 },new int[] { 12, 2 },new int[] { 13, 2 },
			new int[] { 12, 3 }, new int[] { 18, 2, 4 },new int[] { 15, 2 },new int[] { 17, 2, 4 }, new int[] { 13,
				1 },
			new int[] { 15, 2 },new int[] { 12, 3 },new int[] { 14, 2 },new int[] { 15, 3 }, new int[] { 16, 2,
				6 },
			new int[] { 15, 1 }, new int[] { 14, 2 }, new int[] { 13, 2 },new int[] { 12, 3,}, new int[] { 18, 2,
				6 },
			new int[] { 17, 2, 6 },new int[] { 12, 2 },new int[] { 13, 3 },new int[] { 14, 2 },new int[] { 15,
				3 },new int[] { 12, 2 },new int[] { 13, 2 },new int[] { 14, 2 },new int[] { 14, 1 },
			new int[] { 15, 2 },new int[] { 12, 3 },new int[] { 14, 2 }, new int[] { 15, 2 },new int[] { 12, 2 },
			new int[] { 13, 3 }
		};
		/// <summary>
		/// Values range from 20 to 200; the first entry is 160 and the last is 200.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL9 = new float[] { 160, 160, 180, 140, 60, 180, 140, 160, 160, 160,
			180, 180, 120, 140, 180, 100, 200, 60, 80, 120,
			160, 100, 100, 140, 60, 140, 60, 100, 140, 40, 60, 60, 60, 160, 120,
			140, 120, 160, 120, 180, 180, 120, 60, 140, 120, 20, 200, 80, 120,
			160, 180, 200, 200, 200,140, 120, 120, 140, 100, 100, 120, 180,
			200, 80,20, 200, 140, 140, 200, 200, 140, 160,160, 140,
			100, 180,60, 180,40, 180,180, 180, 180, 200,};
		/// <summary>
		/// Level 10 is listed in BOSSES_LEVELS. This table holds only two-int rows, with first
		/// values from 5 to 40, and its last three rows all start with 40.
		/// </summary>
		public static int[][] EP3_LEVEL10 = new int[][] {
			new int[] { 30, 2 },new int[] { 20, 3 },new int[] { 10, 1 },new int[] { 31, 2 },new int[] { 21,
				3 },new int[] { 11, 2 },
			new int[] { 32, 1 },new int[] { 35, 2 }, new int[] { 21, 3 }, new int[] { 25, 2 },
			new int[] { 26, 3 }, new int[] { 35, 2 },new int[] { 36, 2 },new int[] { 37, 3 }, new int[] { 27, 2 },
			new int[] { 28, 1 }, new int[] { 39, 2 },new int[] { 38, 3 },new int[] { 29, 2 }, new int[] { 28, 2 },
			new int[] { 29, 2 }, new int[] { 36, 3 },new int[] { 26, 2 },new int[] { 34, 1 }, new int[] { 36, 2 },
			new int[] { 26, 3 },new int[] { 23, 2 },new int[] { 29, 2 }, new int[] { 28, 3 }, new int[] { 27, 2 },
			new int[] { 26, 2 }, new int[] { 23, 3 }, new int[] { 21, 2 },new int[] { 20, 1 }, new int[] { 22, 2 },
			new int[] { 30, 3 },new int[] { 31, 2 },
			new int[] { 21, 2 }, new int[] { 21, 3 },new int[] { 26, 3 }, new int[] { 24, 1 }, new int[] { 21, 1 },
			new int[] { 6, 2 }, new int[] { 26, 3 },new int[] { 23, 2 },new int[] { 26, 1 }, new int[] { 32, 2 },
			new int[] { 31, 3 }, new int[] { 32, 2 },new int[] { 32, 1 },new int[] { 26, 2 },new int[] { 32, 2 },
			new int[] { 10, 3 }, new int[] { 22, 2 },new int[] { 30, 3 },new int[] { 25, 2 },new int[] { 26, 1 },
			new int[] { 35, 2 }, new int[] { 21, 3 },new int[] { 26, 2 },new int[] { 28, 3 },new int[] { 29, 2 },
			new int[] { 26, 3 }, new int[] { 30, 2 },new int[] { 36, 3 },
			new int[] { 35, 2 }, new int[] { 34, 3 }, new int[] { 21, 2 }, new int[] { 36, 1 }, new int[] { 13, 1 },
			new int[] { 7, 2 }, new int[] { 23, 3 },new int[] { 24, 2 },new int[] { 25, 1 }, new int[] { 26, 2 },
			new int[] { 29, 3 }, new int[] { 27, 2 },
			new int[] { 32, 2 }, new int[] { 26, 3 },new int[] { 24, 2 },new int[] { 29, 3 }, new int[] { 26,
				2 },new int[] { 24, 1 },new int[] { 26, 2 },new int[] { 24, 3 },new int[] { 16, 2 },new int[] { 31,
					1 },new int[] { 32, 2 },new int[] { 35, 2 },new int[] { 38, 3 },new int[] { 39, 1 },new int[] { 34,
						2 },new int[] { 36, 3 },new int[] { 37, 3 },new int[] { 31, 3 },new int[] { 8, 2 },new int[] { 25,
					1 },new int[] { 5, 2 },new int[] { 26, 1 },
			new int[] { 40, 2 }, new int[] { 25, 3 }, new int[] { 35, 3 }, new int[] { 24, 3 }, new int[] { 15, 2 },
			new int[] { 25, 3 }, new int[] { 26, 3 }, new int[] { 12, 3 },
			new int[] { 40, 2 }, new int[] { 40, 1 }, new int[] { 40, 3 },
		};
		/// <summary>
		/// Values range from 20 to 200 across nine source lines, and the final three entries are
		/// all 200.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL10 = new float[] { 180, 100, 40, 180, 100, 40, 180, 180, 100, 120, 140, 180,
			200, 200, 140, 160, 200, 200, 160, 160, 160, 200, 140, 180, 140,
			120, 120, 140, 160, 160, 140, 120, 100, 100, 100, 180, 180, 100, 100, 140,
			120, 100, 40, 120, 120, 140, 180, 180, 180, 180, 140, 180, 40, 100,
			180, 120, 140, 180, 100, 140, 160, 160, 120, 180, 200, 180, 180,
			100, 200, 60, 40, 120, 120, 120, 140, 160, 160, 180, 140, 120,
			160, 140, 120, 140, 120, 80, 180, 180, 180, 200, 200, 180, 200,
			200, 180, 40, 100, 20, 140, 200, 120, 180, 120, 80, 120, 140,
			40, 200, 200, 200, };
		/// <summary>
		/// Three-int rows start with 16, 17 or 18 and end in 5 or 6, each with second value 2;
		/// two-int rows start with 12 to 15.
		/// </summary>
		public static int[][] EP3_LEVEL11 = new int[][] {
			new int[] { 16, 2, 6 },new int[] { 15, 2 },new int[] { 12, 2 },new int[] { 14, 1 },new int[] { 13,
				2 },new int[] { 15, 1 },
			new int[] { 12, 2 },new int[] { 15, 2 }, new int[] { 14, 2 }, new int[] { 13, 2 }, new int[] { 12, 1 },
			new int[] { 14, 2 }, new int[] { 13, 1 },new int[] { 12, 2 },new int[] { 16, 2, 6 },new int[] { 15,
				2 },new int[] { 14, 1 },new int[] { 15, 2 },
			new int[] { 18, 2, 6 }, new int[] { 15, 2 },new int[] { 14, 1 },new int[] { 12, 2 },new int[] { 15,
				2 },new int[] { 14, 2 },new int[] { 12, 2 },new int[] { 15,
					2 },new int[] { 16, 2, 6 },
			new int[] { 15, 2 }, new int[] { 14, 2 },new int[] { 12, 2 },new int[] { 13, 2 },new int[] { 14,
				1 },new int[] { 15, 2 },
			new int[] { 12, 1 }, new int[] { 13, 2 },new int[] { 14, 2 }, new int[] { 12, 2 },new int[] { 13,
				2 },
			new int[] { 17, 2, 5 }, new int[] { 13, 2 },new int[] { 15,
				2 },new int[] { 17, 2, 5 },
			new int[] { 15, 2 }, new int[] { 12, 2 }, new int[] { 14,
				1 },new int[] { 15, 3 },new int[] { 16, 2, 5 },
			new int[] { 13, 2 }, new int[] { 14, 3 },new int[] { 15, 2 },new int[] { 14, 2 }, new int[] { 13,
				3 },
			new int[] { 12, 2 }, new int[] { 14, 1 }, new int[] { 15, 2 },
			new int[] { 14, 2 }, new int[] { 13, 3 }, new int[] { 12, 2 },
			new int[] { 15, 1 }, new int[] { 13, 2 }, new int[] { 18, 2, 6 },
			new int[] { 12, 2 }, new int[] { 13, 3 },
			new int[] { 14, 2 }, new int[] { 16, 2, 5 },
			new int[] { 14, 2 }, new int[] { 12, 3 },
			new int[] { 15, 2 }, new int[] { 12, 3 }
		};
		/// <summary>
		/// Starting the initializer on the line after the equals sign is layout only. Values run
		/// from 40 to 200.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL11 =
			new float[] { 80, 60, 80, 60, 60, 60, 60, 40, 40, 40, 80, 100, 100, 120, 120, 120, 60, 80, 80, 80, 80, 100, 100,
				120, 120, 120, 120,
				140, 160, 60, 60, 60, 60, 80, 80, 80, 80, 80, 80, 80, 80, 100, 100, 100, 120,
				80, 80, 80, 80, 80, 80, 180, 140, 180, 60,
				80, 200, 160, 180, 180, 180, 140, 80, 80, 80, 180,
				180, 80, 180 };
		/// <summary>
		/// The rows from {29, 1, 8} through {24, 2} count first values down from 29 to 24, one step
		/// per row. Third values in the table are 4, 5 or 8.
		/// </summary>
		public static int[][] EP3_LEVEL12 = new int[][] {
			new int[] { 16, 2, 5 },new int[] { 12, 1 },new int[] { 13, 2 },new int[] { 14, 1 },new int[] { 15,
				2 },new int[] { 13, 1 },
			new int[] { 15, 2 }, new int[] { 12, 2 },new int[] { 15, 2 },new int[] { 16, 2, 4 },new int[] { 12,
				1 },
			new int[] { 15, 2 }, new int[] { 16, 2, 8 },new int[] { 15, 2 },new int[] { 14, 2 },new int[] { 12,
				2 },new int[] { 14, 1 },new int[] { 13, 2 },new int[] { 15, 1 },
			new int[] { 12, 2 }, new int[] { 13, 1 },new int[] { 14, 2 },new int[] { 15, 1 }, new int[] { 14,
				2 },new int[] { 13, 2 },
			new int[] { 12, 2 }, new int[] { 13, 2 }, new int[] { 14, 2 },new int[] { 15, 1 },new int[] { 14,
				2 },new int[] { 12, 1 },
			new int[] { 13, 2 }, new int[] { 15, 1 }, new int[] { 17, 2, 5 },new int[] { 13, 2 }, new int[] { 16, 3,
				8 }, new int[] { 14, 2 },
			new int[] { 17, 3, 5 }, new int[] { 12, 2 },new int[] { 13, 1 },new int[] { 16, 2, 5 },
			new int[] { 22, 1 }, new int[] { 23, 2 },
			new int[] { 24, 1 },new int[] { 15, 2 }, new int[] { 14, 2 }, new int[] { 13, 1 }, new int[] { 12,
				2 },new int[] { 15, 1 },
			new int[] { 14, 2 }, new int[] { 13, 1 },new int[] { 12, 2 }, new int[] { 15, 1 }, new int[] { 14,
				2 },new int[] { 15, 1 },
			new int[] { 13, 2 },new int[] { 15, 2 }, new int[] { 16, 3, 5 }, new int[] { 12, 2 },new int[] { 16,
				3, 5 }, new int[] { 22, 2 },
			new int[] { 29, 1, 8 },new int[] { 28, 2 },new int[] { 27, 1, 8 }, new int[] { 26, 1 }, new int[] { 25,
				1 },
			new int[] { 24, 2 },new int[] { 15, 1 }, new int[] { 12, 3 }, new int[] { 13, 2 },new int[] { 14, 2 },
			new int[] { 15, 1 },new int[] { 12, 2 },
			new int[] { 13, 3 }, new int[] { 14, 2 }, new int[] { 15, 2 },
			new int[] { 13, 2 }, new int[] { 15, 2 }, new int[] { 14, 2 },

		};
		/// <summary>
		/// Values range from 40 to 200. 200 occurs once, in the second source line, and the last
		/// source line is all 180.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL12 = new float[] { 80, 80, 80, 60, 60, 60, 60, 60, 60, 80, 80, 80, 60, 80, 80, 60,
			180, 180, 180, 180, 180, 180, 200, 120, 140, 140, 160, 160,
			160, 180, 40, 80, 80, 80, 80, 60, 60, 60, 60, 80, 100, 100,
			120, 120, 120, 140, 140, 160, 160, 160, 180, 80, 60, 60, 80,
			60, 80, 80, 80, 100, 100, 160, 160, 140, 140, 120, 120, 120, 100, 160, 180, 180, 180,
			180, 180, 180, 180, 180, 180,};
		/// <summary>
		/// {14, 2, 8} is a three-int row starting with 14, while {16, 2} and {17, 1} are two-int
		/// rows starting with 16 and 17. Third values are 5, 7 or 8.
		/// </summary>
		public static int[][] EP3_LEVEL13 = new int[][] {
			new int[] { 16, 2, 8 },new int[] { 12, 2 },new int[] { 13, 1 },new int[] { 14, 2, 8 },new int[] { 15,
				1 },
			new int[] { 12, 2 }, new int[] { 13, 1 },new int[] { 12, 2 },new int[] { 16, 3, 5 },new int[] { 12,
				2 },new int[] { 15, 1 },new int[] { 16, 2 },new int[] { 13, 1 },new int[] { 18, 2, 5 },new int[] { 17,
					1 },new int[] { 18, 2, 5 },
			new int[] { 12, 1 },new int[] { 15, 2 }, new int[] { 12, 1 },new int[] { 13, 2 }, new int[] { 14,
				1 },new int[] { 15, 2 },
			new int[] { 16, 2, 5 }, new int[] { 17, 2, 5 },new int[] { 18, 3, 5 },new int[] { 12, 1 },new int[] { 12,
				1 },
			new int[] { 16, 2, 8 }, new int[] { 17, 2, 5 },new int[] { 13, 1 }, new int[] { 14, 1 },new int[] { 12,
				2 },new int[] { 13, 1 },
			new int[] { 14, 2 },new int[] { 15, 1 },new int[] { 16, 2, 5 },new int[] { 17, 3, 5 },new int[] { 16,
				2, 5 },new int[] { 15, 1 },
			new int[] { 16, 2, 5 },new int[] { 12, 1 },new int[] { 13, 2 },new int[] { 14, 1 }, new int[] {
				15, 2 },new int[] { 12, 1 },
			new int[] { 16, 2, 5 }, new int[] { 17, 3, 5 }, new int[] { 14, 2 }, new int[] { 16, 3, 5 },
			new int[] { 12, 2 }, new int[] { 13, 1 },new int[] { 14, 2 },new int[] { 15, 2 },new int[] { 16, 2,
				8 },
			new int[] { 17, 2, 5 }, new int[] { 13, 1 },new int[] { 12, 2 },new int[] { 13, 2 },new int[] { 18,
				3, 5 },
			new int[] { 12, 2 }, new int[] { 18, 3, 7 },new int[] { 12, 2 },new int[] { 15, 1 },new int[] { 12,
				2 },new int[] { 17, 2, 7 },
			new int[] { 18, 2, 5 }, new int[] { 12, 2 },new int[] { 13, 2 },new int[] { 16, 2, 5 },new int[] { 13,
				2 },new int[] { 14, 1 },
			new int[] { 16, 2, 5 }, new int[] { 15, 2 },new int[] { 18, 2, 5 },

		};
		/// <summary>
		/// Values range from 40 to 200, and 40 appears once, at index 6.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL13 =
			new float[] { 60, 60, 60, 60, 60, 60, 40, 60, 60, 60, 60, 80, 60, 80, 80, 80, 80, 80, 100, 100, 120, 120, 120,
				140, 140, 60,
				180, 180, 140, 160, 160, 60,
				180, 180, 180, 180, 180, 200, 120, 140, 160, 160, 160, 160,
				100, 100, 120, 120, 120, 140, 160, 160, 160, 160, 120,
				180, 180, 180, 180, 180, 60, 60, 120, 140, 140, 160, 160, 160, 180, 180, 180, 180,
				180, 180,};
		/// <summary>
		/// The two-int rows {16, 2} and {18, 1} sit among three-int rows starting with 16, 17 or
		/// 18, whose third values are 5, 7 or 8.
		/// </summary>
		public static int[][] EP3_LEVEL14 = new int[][] {
			new int[] { 14, 2 },new int[] { 15, 1 },new int[] { 13, 1 },new int[] { 12, 2 },new int[] { 16, 2,
				7 },
			new int[] { 12, 2 }, new int[] { 18, 3, 5 },new int[] { 16,
				3, 5 },new int[] { 12,
				2 },new int[] { 14,
					1 },new int[] { 16, 2,
						5 },
			new int[] { 12, 1 },
			new int[] { 13, 2 }, new int[] { 18, 3, 5 }, new int[] { 17, 2, 5 },new int[] { 12, 1 }, new int[] { 12,
				2 },new int[] { 13, 1 },
			new int[] { 17, 2, 5 }, new int[] { 12, 2 },new int[] { 12, 2 },new int[] { 12, 2 },new int[] { 15,
				1 },new int[] { 14, 2 },new int[] { 14, 1 },
			new int[] { 18, 2, 7 }, new int[] { 15, 1 },new int[] { 16, 2, 5 }, new int[] { 12, 1 },new int[] { 13,
				2 },
			new int[] { 14, 2 }, new int[] { 12, 1 },new int[] { 13, 2 }, new int[] { 15,
				2 },new int[] { 15,
				2 },
			new int[] { 12, 1 }, new int[] { 14, 2 }, new int[] { 17, 3, 5 }, new int[] { 18, 2, 5 },new int[] { 12,
				3 },new int[] { 12, 2 },
			new int[] { 13, 3 }, new int[] { 12, 2 }, new int[] { 16, 2, 7 },new int[] { 12, 1 }, new int[] { 13,
				2 },
			new int[] { 14, 3 }, new int[] { 12, 2 }, new int[] { 13, 1 },new int[] { 17, 2, 5 },
			new int[] { 16, 3, 7 }, new int[] { 14, 2 },new int[] { 12, 3 },new int[] { 12, 3 }, new int[] { 15,
				2 },
			new int[] { 12, 1 }, new int[] { 16, 2 },new int[] { 18, 1 }, new int[] { 18, 2, 7 },
			new int[] { 18, 2, 5 }, new int[] { 12, 1 },new int[] { 13, 2 }, new int[] { 16, 2, 5 },new int[] { 18,
				2, 5 },new int[] { 12, 2 },
			new int[] { 12, 2 }, new int[] { 13, 1 },new int[] { 14, 2 }, new int[] { 16, 3, 5 }, new int[] { 18,
				2, 5 },
			new int[] { 12, 3 }, new int[] { 17, 2, 5 }, new int[] { 13, 1 },new int[] { 16, 2, 5 },new int[] { 13,
				1 },
			new int[] { 18, 2, 5 }, new int[] { 12, 2 },new int[] { 16, 2, 7 }, new int[] { 14, 2 },new int[] { 15,
				1 },new int[] { 14, 2 },
			new int[] { 17, 3, 5 }, new int[] { 18, 2, 5 },new int[] { 17, 2, 8 },
			new int[] { 12, 2 }, new int[] { 13, 2 }, new int[] { 14, 1 }, new int[] { 18, 2, 5 }, new int[] { 17,
				2, 5 }
		};
		/// <summary>
		/// Values range from 20 to 200. The final source lines hold long runs of 200, broken by
		/// four 180s.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL14 = new float[] { 60, 60, 60, 60, 60, 40, 40, 20, 20, 20, 40, 80, 80, 80, 80,
			80, 160, 180, 40, 100, 60, 60, 180, 120, 120, 100, 180, 200, 200,
			40, 40, 40, 40, 40, 120,
			140, 120, 140, 160, 160, 160, 180, 180, 180, 180, 180, 160, 160, 160, 140, 140, 120,
			60, 60, 20, 60, 80, 80, 80, 80, 100, 120,
			140, 160, 160, 180, 180, 200, 200, 200,
			200, 200, 200, 200, 200, 200,
			180, 180, 180, 180, 200, 200, 200, 200, 200, 200, 200,
			200, 200};
		/// <summary>
		/// Level 15 is listed in BOSSES_LEVELS. This table uses only two-int rows with first values
		/// from 10 to 40. It opens by counting the first value up from 30 to 40, one per row, and
		/// ends with {40, 2} and {40, 3}. {16, 2,} keeps two ints despite the trailing comma.
		/// </summary>
		public static int[][] EP3_LEVEL15 = new int[][] {
			new int[] { 30, 2 },new int[] { 31, 1 },new int[] { 32, 2 },new int[] { 33, 2 },new int[] { 34, 1 },
			new int[] { 35, 2 }, new int[] { 36, 1 },new int[] { 37, 2 },new int[] { 38, 2 },new int[] { 39, 1 },
			new int[] { 40, 2 },new int[] { 10, 2 }, new int[] { 12, 2 }, new int[] { 13, 2 }, new int[] { 14,
				2 },new int[] { 15, 3 },new int[] { 16, 2 },
			new int[] { 17, 3 },new int[] { 18, 2 }, new int[] { 19, 3 },new int[] { 20, 2 },new int[]{21,2}, new int[] { 24,
				2 }, new int[] { 25, 3 },new int[] { 26, 3 }, new int[] { 28, 2 }, new int[] { 20, 3 },new int[] { 12,
					2 },new int[] { 30,2 },new int[] { 35,2 },new int[] {28,2},new int[] {29,3},new int[] {30,3},
			new int[] { 31, 2 }, new int[] { 32, 3 }, new int[] { 33, 3 },new int[] { 34, 2 },new int[] { 35,3
				},new int[] {36,2}, new int[] { 12, 2 }, new int[] { 13, 2 }, new int[] { 16, 3 },
			new int[] { 15, 3 }, new int[] { 14, 3 }, new int[] { 12, 2 }, new int[] { 15, 3 }, new int[] {20,2},
			new int[] { 21, 2 }, new int[] { 22, 2 }, new int[] { 24, 2 }, new int[] { 25, 2 }, new int[] { 26, 2 },
			new int[]{27,2}, new int[] { 28, 2 }, new int[] { 29, 2 },
			new int[] { 30, 2 }, new int[] { 31, 3 }, new int[] { 32, 2 }, new int[] { 40, 2 },
			new int[] { 39, 2 }, new int[] { 38, 2 }, new int[] { 37, 2 }, new int[] { 36, 2 }, new int[] { 35, 3 }, new int[] { 34, 2 }, new int[] { 33, 2 }, new int[] { 32, 2 },
			new int[] { 32, 3 }, new int[] { 31, 2 }, new int[] { 30, 3 }, new int[] { 25, 2 }, new int[] { 26, 3 }, new int[] {27,2},
			new int[] { 28, 3 }, new int[] { 29, 2 }, new int[] { 30, 1 }, new int[] { 31, 2 }, new int[] { 32, 3 }, new int[] { 37,2},
			new int[] { 38, 2 },
			new int[] { 39, 2 }, new int[] { 29, 3 }, new int[] { 28, 2 },new int[] { 27,2}, new int[] { 15, 2 }, new int[] { 16, 3 }, new int[] { 18, 2 }, new int[] { 19, 2 }, new int[] { 20, 2},
			new int[] { 25, 3 }, new int[] { 26, 1 }, new int[] { 38, 2 }, new int[] { 39, 2 }, new int[] { 16, 2,}, new int[] { 37,1},
			new int[] { 38, 2 }, new int[] { 39, 2 }, new int[] { 40, 2}, new int[] { 40, 3 },
		};
		/// <summary>
		/// Values range from 60 to 200. The first ten climb from 160 to 200, and the last five are
		/// all 200.
		/// </summary>
		public static float[] HEALTH_EP3_LEVEL15 = new float[] { 160, 180, 180, 180, 180, 180, 200, 200, 200, 200, 60, 60, 60, 60, 60, 60, 80,
			80, 80, 80, 80, 100, 120, 120, 140, 160, 80, 60, 160, 180, 160,
			160, 160, 180, 180, 180, 180, 180,
			200, 60, 60, 80, 60, 60, 60, 60, 140, 100, 100, 120, 120, 140, 160, 160, 160, 160,
			180, 180, 200, 200, 200, 200, 200, 200, 180, 180, 180, 180, 180, 160, 120, 140,
			140, 160, 160, 160, 180, 180, 200,
			200, 200, 160, 160, 160, 60, 80, 80, 80, 80, 120, 140, 200, 200
			, 80, 200, 200, 200, 200, 200};

	}
}
