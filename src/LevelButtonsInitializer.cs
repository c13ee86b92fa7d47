using UnityEngine;

/// <summary>
/// The one level screen all six episodes share. RefreshLevels shows its GameLevels.MAX_LEVEL
/// level buttons locked or open for the chosen episode, and each button's click calls
/// OnLevelClick with its level number.
/// </summary>
public class LevelButtonsInitializer : MonoBehaviour {

	/// <summary>
	/// The lock image of each level button, level 1 first; it is shown while the level is locked.
	/// </summary>
	public GameObject[] levelLocks;
	int episode = 1;

	public void RefreshLevels(int ep)
	{
		episode = ep;
		for (int level = 1; level <= GameConstants.GameLevels.MAX_LEVEL; level++) {
			levelLocks[level - 1].SetActive (!isOpen (level));
		}
	}

	// Level 1 of episode 1 is always open; any other level opens once LevelFinishedScript.UnlockNextLevel
	// has stored its key.
	bool isOpen(int level)
	{
		if (episode == 1 && level == 1)
			return true;
		return CCPreferenceManager.getInstance ().getStorePreferences (GameConstants.GameStat.EPISODE_KEY + episode + GameConstants.GameStat.LEVEL_KEY + level, false);
	}

	/// <summary>
	/// Starts an open level the way LevelFinishedScript's Play Again does; a locked level does nothing.
	/// </summary>
	public void OnLevelClick(int level)
	{
		if (!isOpen (level))
			return;
		Util.PATTERN_IDX = 0;
		EnemyAirPoolzList.ClearInstance ();
		GameConstants.isLevelCleared = false;
		GameConstants.isGameOver = false;
		Util.setCurrentEpisodeAndgetKey (episode);
		Util.setCurrentLevel (level, episode);
		CCPreferenceManager.getInstance ().setSurvivalMode (false);
		Application.LoadLevel (GameConstants.Scenes.GAMEPLAY);
	}
}
