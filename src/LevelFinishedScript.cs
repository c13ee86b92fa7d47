/*
 * Shows the end-of-level results, credits cash, and on a clear also credits heli points and
 * unlocks the next level, then sends the player to the main scene or back into gameplay. Start
 * reads and changes the shared GameConstants state once. As a result, after a clear the button
 * handlers see CURRENT_LEVEL already advanced by UnlockNextLevel, while currentLevel keeps the
 * level just played. The gameplay-bound handlers reset the same flags and pattern state before
 * loading a scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelFinishedScript : MonoBehaviour
{
		public Text scoreValue;
		public Text cashValue;
		public Text HeliPointsValue;
		public GameObject LevelfailedHeading;
		public GameObject LevelCompletionHeading;
		public GameObject nextLevelbutton;
		public GameObject HeliPoints;
		int currentLevel;

		// Use this for initialization
		void Start ()
		{
				gameObject.GetComponent<AudioSource>().Stop ();
				// Cached before UnlockNextLevel increments CURRENT_LEVEL, so OnPlayAgainPressed
				// replays the level just finished rather than the next one.
				currentLevel = GameConstants.GameLevels.CURRENT_LEVEL;

				
				LevelCompletionHeading.SetActive (GameConstants.isLevelCleared);
				LevelfailedHeading.SetActive (!GameConstants.isLevelCleared);
				nextLevelbutton.SetActive (GameConstants.isLevelCleared);
				
				HeliPoints.SetActive (GameConstants.isLevelCleared);
				if (GameConstants.GameLevels.CURRENT_LEVEL >= 1) {
					// The heli point award shown equals the episode number, e.g. 3 points in
					// episode 3; the same text is parsed back below to credit it.
					HeliPointsValue.text = GameConstants.GameLevels.CURRENT_EPISODE.ToString ();
			  	}
				
				scoreValue.text = GameConstants.gPlayer.getScore ().ToString ();
				// Cash is 55% of the score, truncated: a score of 999 gives 549.
				cashValue.text = ((int)(GameConstants.gPlayer.getScore () * 0.55f)).ToString ();
				GameConstants.GameStat.CASH_IN_HAND += (int)(GameConstants.gPlayer.getScore () * 0.55f);
				if (GameConstants.isLevelCleared) {
						// Runs after HeliPointsValue is filled, because it advances CURRENT_LEVEL.
						UnlockNextLevel ();
						GameConstants.GameStat.HELIPOINTS_IN_HAND += int.Parse(HeliPointsValue.text);
				}
		}

		// Update is called once per frame
		void Update ()
		{
				if (Input.GetKeyUp (KeyCode.Escape)) {
				}
		}
		
		public void OnSupplyRoomPressed ()
		{
				GameConstants.isSupplyRoom = true;
				GameConstants.isLevelButton = false;
				Application.LoadLevel (GameConstants.Scenes.MAIN);
		}

		public void OnLevelButtonPressed ()
		{
				// A failing ad call is caught and logged so the scene load below still happens.
				try
				{
						AdManager.ShowMopub ();
				}
				catch(System.Exception ex)
				{
						Debug.Log ("ShowAdmobInterstitial Exception: "+ex.ToString());
				}
				
				GameConstants.isLevelCleared = false;
				GameConstants.isLevelButton = true;
				GameConstants.isSupplyRoom = false;
				Application.LoadLevel (GameConstants.Scenes.MAIN);
		}

		public void OnNextLevelPressed ()
		{
				try
				{
						AdManager.ShowMopub ();
				}
				catch(System.Exception ex)
				{
						Debug.Log ("ShowAdmobInterstitial Exception: "+ex.ToString());
				}
				Util.PATTERN_IDX = 0;
				EnemyAirPoolzList.ClearInstance ();
				GameConstants.isLevelCleared = false;
				GameConstants.isGameOver = false;
				
				// UnlockNextLevel may have pushed CURRENT_LEVEL past MAX_LEVEL; in that case play
				// moves to level 1 of the next episode.
				if (GameConstants.GameLevels.CURRENT_LEVEL > GameConstants.GameLevels.MAX_LEVEL) {
						GameConstants.GameLevels.CURRENT_LEVEL= 1;
						GameConstants.GameLevels.CURRENT_EPISODE++;
				}
				Util.setCurrentEpisodeAndgetKey (GameConstants.GameLevels.CURRENT_EPISODE);
				Util.setCurrentLevel (GameConstants.GameLevels.CURRENT_LEVEL, GameConstants.GameLevels.CURRENT_EPISODE);
				
				
				Application.LoadLevel (GameConstants.Scenes.GAMEPLAY);
		}
		
		/// <summary>
		/// Advances CURRENT_LEVEL and stores an unlocked flag keyed by episode and level. Past the
		/// last level the key names level 1 of the next episode: with MAX_LEVEL 10, clearing level
		/// 10 of episode 2 unlocks episode 3 level 1.
		/// </summary>
		void UnlockNextLevel ()
		{
				GameConstants.GameLevels.CURRENT_LEVEL++;
				if (GameConstants.GameLevels.CURRENT_LEVEL <= GameConstants.GameLevels.MAX_LEVEL) {
						CCPreferenceManager.getInstance ().setStorePreferences (GameConstants.GameStat.EPISODE_KEY + (GameConstants.GameLevels.CURRENT_EPISODE) + GameConstants.GameStat.LEVEL_KEY + (GameConstants.GameLevels.CURRENT_LEVEL), true);
				} else {
						CCPreferenceManager.getInstance ().setStorePreferences (GameConstants.GameStat.EPISODE_KEY + (GameConstants.GameLevels.CURRENT_EPISODE + 1) + GameConstants.GameStat.LEVEL_KEY + 1, true);
				}
		}
		
		
		public void OnPlayAgainPressed ()
		{
				
				try
				{
						AdManager.ShowMopub ();
				}
				catch(System.Exception ex)
				{
						Debug.Log ("ShowAdmobInterstitial Exception: "+ex.ToString());
				}
				Util.PATTERN_IDX = 0;
				EnemyAirPoolzList.ClearInstance ();
				GameConstants.isLevelCleared = false;
				GameConstants.isGameOver = false;
				
				// Survival mode restores its own pattern and enemy plane health instead of setting
				// up an episode level.
				if (GameConstants.CURRENT_GAME_MODE == GameConstants.GameMode.SURVIVAL) {
						Util.gamePattern = GameConstants.GameLevels.SURVIVAL_MODE;
						GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_SURVIVAL_ENEMY_PLANES;
						GameConstants.CURRENT_GAME_MODE = GameConstants.GameMode.SURVIVAL;
						CCPreferenceManager.getInstance ().setSurvivalMode (true);
				} else {
						Util.setCurrentEpisodeAndgetKey (GameConstants.GameLevels.CURRENT_EPISODE);
						Util.setCurrentLevel (currentLevel, GameConstants.GameLevels.CURRENT_EPISODE);
				}
				Application.LoadLevel (GameConstants.Scenes.GAMEPLAY);
		}
}
