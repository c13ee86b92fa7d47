/*
 * Game-wide constants and the persisted player economy, grouped as nested static classes of the
 * partial GameConstants. GameStat keeps cash, helipoints, shield and bomb counts in PlayerPrefs,
 * reading on every get and raising OnGameStatsChanged after every set, and BuyItem spends from one
 * of the two currencies. GameStore turns one-based item levels into weapon attack, shield health,
 * bomb count and copter capacity from fixed tables, and turns zero-based indexes into names. The
 * remaining classes and enums hold layer numbers, game modes, copter types, scene names, analytics
 * strings and display texts.
 */
using UnityEngine;
using System;

public partial class GameConstants
{

    /// <summary>
    /// Weapon ids run from 1 to 9 and match the one-based index taken by GameStore.getWeaponAttack;
    /// for example, LASER = 9 reads WEAPON_ATTACK[8] = 670. These are static fields rather than
    /// constants, so they can be reassigned at run time.
    /// </summary>
    public static class Weapons
    {
        public static int APACHE_MISSILES = 1;
        public static int PLASMA_CANNON = 2;
        public static int AGM_BANSHEE = 3;
        public static int MICRO_MISSILES = 4;
        public static int DISRUPTER = 5;
        public static int PULSE_CANNON = 6;
        public static int PLASMA_ARRAY = 7;
        public static int DEATH_RAY = 8;
        public static int LASER = 9;
    }

    /// <summary>
    /// Persistent currencies and consumables. Values live only in PlayerPrefs, so every read goes
    /// through PlayerPrefs.GetInt and every write notifies listeners.
    /// </summary>
    public static class GameStat {

        public  const string EPISODE_KEY = "EPISODE";

        public const string LEVEL_KEY = "LVL";

        const string CASH_PER_KEY = "AA_CASH";

        const string HELIPOINTS_PER_KEY = "AA_HELIPOINTS";

        /// <summary>
        /// CASH_IN_HAND returns this while nothing is stored under CASH_PER_KEY, so a new install
        /// starts with 2500; the default is not written until a setter runs. DefaultHeliPoints
        /// works the same way with 20.
        /// </summary>
        const int DefaultCash = 2500;

        const int DefaultHeliPoints = 20;

        /// <summary>
        /// Starts as an empty delegate so the setters can invoke it without a null check while no
        /// one has subscribed.
        /// </summary>
        public static Action OnGameStatsChanged = () => { };

        public const string RATED = "AA_RATED";

        /// <summary>
        /// Each get reads PlayerPrefs and each set writes it and then raises OnGameStatsChanged, so
        /// a compound update such as -= costs one read, one write and one notification.
        /// </summary>
        public static int CASH_IN_HAND {

            get {
                return PlayerPrefs.GetInt(CASH_PER_KEY, DefaultCash);

            }
            set {
                PlayerPrefs.SetInt(CASH_PER_KEY, value);

                OnGameStatsChanged();
            }
        }

        public static int HELIPOINTS_IN_HAND {

            get {
                return PlayerPrefs.GetInt(HELIPOINTS_PER_KEY, DefaultHeliPoints);

            }
            set {
                PlayerPrefs.SetInt(HELIPOINTS_PER_KEY, value);

                OnGameStatsChanged();
            }
        }

        /// <summary>
        /// Shield and bomb counts follow the same pattern with a default of 0, stored under the
        /// GameConstants keys SHIELD_PREF_COUNT and BOMB_COUNT_PREF.
        /// </summary>
        public static int PLAYER_SHEILD {

            set {
                PlayerPrefs.SetInt(SHIELD_PREF_COUNT, value);

                OnGameStatsChanged();
            }

            get {
                return PlayerPrefs.GetInt(SHIELD_PREF_COUNT, 0);
            }

        }


        public static int PLAYER_BOMB
        {

            set {
                PlayerPrefs.SetInt(BOMB_COUNT_PREF, value);

                OnGameStatsChanged();
            }

            get {
                return PlayerPrefs.GetInt(BOMB_COUNT_PREF, 0);
            }

        }

        public static int [] LEVEL_COMPLETE_BONUS = new int [] { 1, 2, 3, 4, 5, 6 };

        /// <summary>
        /// isCash picks cash, otherwise helipoints. With the default 2500 cash, BuyItem(true, 300)
        /// leaves 2200 and returns true, while BuyItem(true, 3000) changes nothing and returns
        /// false. A price of 0 always succeeds and still writes and notifies.
        /// </summary>
        public static bool BuyItem(bool isCash, int value)
        {
            if (isCash)
            {
                if (CASH_IN_HAND >= value)
                {
                    CASH_IN_HAND -= value;
                    return true;
                }
                else { return false; }
            }
            else
            {
                if (HELIPOINTS_IN_HAND >= value)
                {
                    HELIPOINTS_IN_HAND -= value;
                    return true;
                }
                else { return false; }
            }
        }

    }

    public static class GameStore
    {
        /// <summary>
        /// Weapon = 0, Sheild = 1, Copter = 2, Bombs = 3.
        /// </summary>
        public enum StoreItemType { 
            Weapon = 0, Sheild, Copter, Bombs 
        }

        /// <summary>
        /// One attack value per weapon id 1 to 9, read through getWeaponAttack.
        /// </summary>
        static int[] WEAPON_ATTACK = new int[] { 100, 170, 250, 315, 385, 450, 525, 600, 670 };

        public const int SHIELD_HEALTH_FACTOR = 100;

        public const int SHEILD_MULTIPLIER = 100;

        static int[] SHIELD_HEALTH = new int[] { 100, 300, 500, 700, 1000 };

        static int[] BOMB_COUNT = new int[] { 5, 10, 20, 50, 100 };

        /// <summary>
        /// One row per copter level: column 0 is bomb capacity and column 1 is shield capacity.
        /// </summary>
        static int[][] COPTER_CAPACITY = new int[][]{ 
            new int[]{ 5, 100}, 
            new int[]{ 10, 200},
            new int[]{ 15, 300}
        };

        /// <summary>
        /// Zero-based index from 0 to 2; any other value throws IndexOutOfRangeException. The name
        /// array is rebuilt on every call.
        /// </summary>
        public static string getCopterName(int index)
        {
            string [] Strings = new string [] {
                "Apache AH1",
                "Apache Longbow",
                "Apache Geronimo"
            };
            return Strings[index];
        }

        /// <summary>
        /// Zero-based, unlike getWeaponAttack: getWeaponName(0) is "Apache Missiles", whose attack
        /// is getWeaponAttack(1). The last entry comes from TAG_LASER.
        /// </summary>
        public static string getWeaponName(int index) {
            string[] Strings = new string[] {
                "Apache Missiles",
                "Plasma Cannon",
                "AGM Banshee",
                "Micro Missiles",
                "Disrupter",
                "Pulse Cannon",
                "Plasma Array",
                "Death Ray",
                TAG_LASER
            };
            return Strings[index];
        }


        /// <summary>
        /// Levels above 0 are shifted down by one, and 0 reads the same entry as 1:
        /// getWeaponAttack(3) is 250, and getWeaponAttack(0) and getWeaponAttack(1) are both 100.
        /// Values above 9 throw IndexOutOfRangeException.
        /// </summary>
        public static int getWeaponAttack(int index) {
            if (index > 0)
                return WEAPON_ATTACK[index - 1];
            else
                return WEAPON_ATTACK[index];
        }

        /// <summary>
        /// Same one-based mapping: level 1 gives 100 and level 5 gives 1000.
        /// </summary>
        public static int getShieldHealth(int index)
        {
            if (index > 0)
                return SHIELD_HEALTH[index - 1];
            else
                return SHIELD_HEALTH[index];
        }

        /// <summary>
        /// Same one-based mapping: level 1 gives 5 bombs and level 5 gives 100.
        /// </summary>
        public static int getBombCount(int index)
        {
            if (index > 0)
                return BOMB_COUNT[index - 1];
            else
                return BOMB_COUNT[index];
        }

        /// <summary>
        /// Same one-based mapping on copter rows: getCopterCapacityBomb(2) is 10, and
        /// getCopterCapacityShield(2) is 200.
        /// </summary>
        public static int getCopterCapacityBomb(int index)
        {
            if (index > 0)
                return COPTER_CAPACITY[index - 1][0];
            else
                return COPTER_CAPACITY[index][0];
        }

        public static int getCopterCapacityShield(int index) {
            if (index > 0)
                return COPTER_CAPACITY[index - 1][1];
            else
                return COPTER_CAPACITY[index][1];
        }

    }

    /// <summary>
    /// Chartboost app id and signature strings, kept as compile-time constants.
    /// </summary>
    public static class ChartboostData
    {
        // Chartboost
        public const string APP_ID = "YOUR_APP_ID";
        public const string APP_SIGNATURE = "YOUR_APP_SIGNATURE";
        public const string CHARTBOOST_APP_ID = "YOUR_CHARTBOOST_APP_ID";
        public const string CHARTBOOST_APP_SIGNATURE = "YOUR_CHARTBOOST_APP_SIGNATURE";
    }

    /// <summary>
    /// Flurry event names; most combine a screen and an action separated by ", ".
    /// </summary>
    public static class FlurryEvents
    {

        /// <summary>
        /// Screen names, some of which differ from the constant name, such as MODE_SELECTION being
        /// "Play".
        /// </summary>
        public static class FlurryScreenNames
        {

            public const string MAIN_MENU = "Main Menu";

            public const string MODE_SELECTION = "Play";

            public const string EPISODE_SELECTION = "Level Mode";

            public const string LEVEL_SELECTION = "Episode";

            public const string PLAYING_ARENA = "Playing Arena";

            public const string SUPPLY_ROOM = "Supply Room";

            public const string USER_INFO = "User Info";

            public const string WEAPONS = "Weapons";

            public const string BOMBS = "Bombs";

            public const string SHIELDS = "Shields";

            public const string COPTERS = "Copters";

            public const string WEAPONS_BUY_POPUP = "Weapons Buy Popup";

            public const string BOMBS_BUY_POPUP = "Bombs Buy Popup";

            public const string SHIELDS_BUY_POPUP = "Shields Buy Popup";

            public const string COPTERS_BUY_POPUP = "Copters Buy Popup";

            public const string PREVIEW_WEAPON = "Preview Weapon";

            public const string BUY_CASH = "Buy Cash";

        }

        public const string PHONE_BACK = "Back";

        public const string EXIT = "Exit";

        public const string MAIN_MENU_PLAY = "Main Menu, Play";

        public const string MAIN_MENU_SUPPLY_ROOM = "Main Menu, Supply Room";

        public const string MAIN_MENU_BUY_HELIPOINTS = "Main Menu, Buy Helipoints";

        public const string MAIN_MENU_OTHER_GAMES = "Main Menu, Other Games";

        public const string MAIN_MENU_LEADER_BOARD = "Main Menu, Leader Board";

        public const string MAIN_MENU_SOUND = "Main Menu, Sound";

        public const string MAIN_MENU_MUSIC = "Main Menu, Music";

        public const string MAIN_MENU_FACEBOOK = "Main Menu, Facebook";

        public const string PLAY_SURVIVAL_MODE = "Play, Survival Mode";

        public const string PLAY_LEVEL_MODE = "Play, Level Mode";

        public const string EPISODE_NUMBER = "Level Mode, Episode";

        /// <summary>
        /// Label prefixes ending in ": ", plus the On and Off status values.
        /// </summary>
        public static class Flurrystrings
        {

            public const string CURRENT_SCREEN = "Current Screen Name: ";

            public const string MUSIC_STATUS = "Music Status: ";

            public const string SOUNDS_STATUS = "Sound Status: ";

            public const string ON = "On";

            public const string OFF = "Off";

            public const string EPISODE = "Episode: ";

            public const string SURVIVAL_MODE = "Survival Mode";

            public const string LEVEL = "Level: ";

            public const string PLAYING_ATTEMPT = "Playing Attempt: ";

            public const string IN_APP_ERROR_MESSAGE = "Error Message: ";

            public const string NAME_ID = "Name/Id: ";
        }
        public const string START_PLAYING = "Play Game, Start Playing";

        public const string END_PLAYING = "Play Game, End Playing";

        public const string GOTO_STORE_YEAH = "Goto Store, Yeah Sure";

        public const string GOTO_STORE_LATER = "Goto Store, Maybe Later";

        public const string LEVEL_FAIL_SUPPLY_ROOM = "Fail End Menu, Supply Room";

        public const string LEVEL_FAIL_LEVELS = "Fail End Menu, Levels";

        public const string LEVEL_FAIL_PLAY_AGAIN = "Fail End Menu, Play Again";

        public const string LEVEL_SUCCESS_SUPPLY_ROOM = "Success End Menu, Supply Room";

        public const string LEVEL_SUCCESS_LEVELS = "Success End Menu, Levels";

        public const string LEVEL_SUCCESS_PLAY_AGAIN = "Success End Menu, Play Again";

        public const string LEVEL_EPISODE_NUMBER = "Episode";

        /// <summary>
        /// The same ", " separator that joins screen and action in the event strings above.
        /// </summary>
        public const string LEVEL_SEPERATOR = ", ";

        public const string LEVEL_LEVEL_NUMBER = "Level";

        public const string SUPPLY_ROOM_WEAPONS = "Supply Room, Weapons";

        public const string SUPPLY_ROOM_BOMBS = "Supply Room, Bombs";

        public const string SUPPLY_ROOM_SHIELDS = "Supply Room, Shields";

        public const string SUPPLY_ROOM_COPTER = "Supply Room, Copter";

        public const string SUPPLY_ROOM_BUY_HELIPOINTS = "Supply Room, Buy Helipoints";

        public const string SUPPLY_ROOM_BUY_CASH = "Supply Room, Buy Cash";

        public const string SUPPLY_ROOM_USER_PROFILE = "Supply Room, User Profile";

        public const string SELECT_WEAPON = "Weapons, Weapon Selected";

        public const string SELECT_WEAPON_BUY = "Weapons, Weapon Selected, Buy";

        public const string SELECT_WEAPON_PREVIEW = "Weapons, Weapon Selected, Preview";

        public const string SELECT_BOMB = "Bomb, Bomb Selected";

        public const string SELECT_BOMB_BUY = "Bomb, Bomb Selected, Buy";

        public const string SELECT_SHEILDS = "Shields, Shields Selected";

        public const string SELECT_SHEILDS_BUY = "Shields, Shields Selected, Buy";

        public const string SELECT_COPTER = "Copter, Copter Selected";

        public const string SELECT_COPTER_BUY = "Copter, Copter Selected, Buy";

        public const string USE_WEAPON = "User Profile, Weapon used";

        public const string USE_COPTER = "User Profile, Copter used";

        public const string BUY_HELIPOINTS_GET_MORE = "Buy Helipoints Popup, Get More";

        public const string BUY_HELIPOINTS_LATER = "Buy Helipoints Popup, May Be later";

        public const string BUY_CASH_SUCCESS = "Buy Cash, Success";

        public const string BUY_CASH_FAILURE = "Buy cash, Failure";

        public const string IN_APP_BUY = "InApp, Buy";

        public const string IN_APP_PURCHASE_SUCCESS = "InApp, Purchase, Success";

        public const string IN_APP_PURCHASE_FAILURE = "InApp, Purchase, Failure";
    }

    /// <summary>
    /// Unity layer numbers, which must match the project's layer settings. HELICOPTER and GAME_OVER
    /// share 13, and LAYER_COUNT is one past the highest value used.
    /// </summary>
    public static class GameLayers {

        public const int BULLET = 12;

        public const int MISSILE = 1;

        public const int HELICOPTER = 13;

        public const int SOLDIER = 3;

        public const int ENEMY_PLANES = 4;

        public const int ENEMY_HIT = 5;

        public const int BONUS = 6;

        public const int ENEMY_BULLET = 7;

        public const int ENEMY_ARTILLERY = 8;

        public const int ARTILLERY_HIT = 9;

        public const int TANK_MISSILE = 10;

        public const int BOMB = 11;

        public const int LAYER_COUNT = 14;

        public const int ROCKET = 0;

        public const int GAME_OVER = 13;

    }

    /// <summary>
    /// SURVIVAL is 0 and is the value compared against CURRENT_GAME_MODE by the enemy pools and
    /// plane rewards; EPISODE1 to EPISODE6 are 1 to 6.
    /// </summary>
    public enum GameMode
    {
        SURVIVAL,
        EPISODE1,
        EPISODE2,
        EPISODE3,
        EPISODE4,
        EPISODE5,
        EPISODE6,
    }

    /// <summary>
    /// DEFAULT is 0, and the three copter types are 1 to 3.
    /// </summary>
    public enum CopterType
    {
        DEFAULT,
        COPTER_TYPE_1,
        COPTER_TYPE_2,
        COPTER_TYPE_3
    }

    /// <summary>
    /// Scene names stored as plain strings for the main menu, gameplay and level result screens.
    /// </summary>
    public static class Scenes{
        public const string MAIN = "Main_menu_ugui";
        public const string GAMEPLAY = "Gameplay";
        public const string LEVEL_FINISHED = "Level_Completion_Failed";
    }

    /// <summary>
    /// The copter and weapon texts repeat those in getCopterName and getWeaponName, except that the
    /// laser name there comes from TAG_LASER.
    /// </summary>
    public static class RStrings
    {
        public const string hc_ah1 = "Apache AH1";
        public const string hc_longbow = "Apache Longbow";
        public const string hc_geronimo = "Apache Geronimo";

        public const string wpn_apacheMissiles = "Apache Missiles";
        public const string wpn_plasmaCannon = "Plasma Cannon";
        public const string wpn_agmBanshee = "AGM Banshee";
        public const string wpn_microMissiles = "Micro Missiles";
        public const string wpn_disrupter = "Disrupter";
        public const string wpn_pulseCannon = "Pulse Cannon";
        public const string wpn_plasmaArray = "Plasma Array";
        public const string wpn_deathRay = "Death Ray";
        public const string wpn_laser = "Laser";

        /// <summary>
        /// Each key string equals the matching GameMode name, so GameMode.EPISODE3.ToString()
        /// yields the same text as EPISODE3_DEFAULT_LEVEL_UNLOCKED_KEY.
        /// </summary>
        public const string EPISODE1_DEFAULT_LEVEL_UNLOCKED_KEY = "EPISODE1";
        public const string EPISODE2_DEFAULT_LEVEL_UNLOCKED_KEY = "EPISODE2";
        public const string EPISODE3_DEFAULT_LEVEL_UNLOCKED_KEY = "EPISODE3";
        public const string EPISODE4_DEFAULT_LEVEL_UNLOCKED_KEY = "EPISODE4";
        public const string EPISODE5_DEFAULT_LEVEL_UNLOCKED_KEY = "EPISODE5";
        public const string EPISODE6_DEFAULT_LEVEL_UNLOCKED_KEY = "EPISODE6";

        public const string game_SCORE = "SCORE";
        public const string game_Level = "Level";

    }

}
