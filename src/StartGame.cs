using UnityEngine;

/// <summary>
/// The gameplay scene's controller: hands the HUD and bonuses to GameConstants, starts the boss
/// on boss levels and ends the game by loading the level finished scene.
/// </summary>
public class StartGame : MonoBehaviour {

	public Bonus[] bonuses;
	public Transform healthFiller, shieldFiller;
	public TextMesh scoreText, shieldCount;
	public Boss1 boss;

	void Awake () {
		GameConstants.gBonuses = bonuses;
		GameConstants.gHealthFiller = healthFiller;
		GameConstants.gShieldFiller = shieldFiller;
		GameConstants.gChangeableTextScore = scoreText;
		GameConstants.gShieldCount = shieldCount;
		GameConstants.isLevelCleared = false;
	}

	/// <summary>
	/// In Start, so every object of the scene has woken (pools and gPlayer) before the boss shows.
	/// Levels 5, 10 and 15 give boss types 1, 2 and 3.
	/// </summary>
	void Start () {
		if(GameConstants.CURRENT_GAME_MODE != GameConstants.SURVIVAL_MODE) {
			int bossType = System.Array.IndexOf(GameConstants.GameLevels.BOSSES_LEVELS, GameConstants.GameLevels.CURRENT_LEVEL) + 1;
			if(bossType > 0) {
				boss.Initialize(bossType, () => {
					GameConstants.gPlayer.levelFinishedAnimation(OnLevelFinished);
				});
			}
		}
	}

	public void OnLevelFinished() {
		GameConstants.isLevelCleared = true;
		GameConstants.isGameOver = true;
		GAController.ReportEvent(string.Format(GAController.LevelPlayWin, GameConstants.GameLevels.CURRENT_EPISODE, GameConstants.GameLevels.CURRENT_LEVEL));
		Application.LoadLevel(GameConstants.Scenes.LEVEL_FINISHED);
	}

	/// <summary>
	/// Survival's end is reported by Helicopter, so only level mode reports the loss here.
	/// </summary>
	public void onGameOver(bool cleared) {
		GameConstants.isLevelCleared = cleared;
		GameConstants.isGameOver = true;
		if(GameConstants.CURRENT_GAME_MODE != GameConstants.SURVIVAL_MODE)
			GAController.ReportEvent(string.Format(GAController.LevelPlayLose, GameConstants.GameLevels.CURRENT_EPISODE, GameConstants.GameLevels.CURRENT_LEVEL));
		Application.LoadLevel(GameConstants.Scenes.LEVEL_FINISHED);
	}
}
