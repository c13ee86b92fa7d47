using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the game through the engine stand-in: with no arguments a survival game, with "E L" episode
/// E level L chosen through the level button. Runs frames until the level finished screen is up and
/// prints its texts. PlayerPrefs live in prefs.txt next to the program, so progress carries over.
/// </summary>
public static class Program
{
	const float TIME_CAP = 600f;
	const float STATUS_EVERY = 5f;

	public static int Main(string[] args)
	{
		Engine.prefsFile = Path.Combine(AppContext.BaseDirectory, "prefs.txt");
		Engine.LoadPrefs();
		GameScenes.Register();

		if (args.Length == 0) {
			StartSurvival();
		}
		else if (args.Length != 2 || !int.TryParse(args[0], out int episode) || !int.TryParse(args[1], out int level)) {
			Console.WriteLine("usage: Example [EPISODE LEVEL]");
			return 2;
		}
		else if (!ChooseLevel(episode, level)) {
			Console.WriteLine("Episode " + episode + " level " + level + " is locked.");
			return 1;
		}

		Play();
		PlayerPrefs.Save();
		return 0;
	}

	/// <summary>Clicks Survival on the mode screen, which loads the gameplay scene.</summary>
	public static void StartSurvival()
	{
		var screen = new GameObject("ModeScreen");
		var modes = screen.AddComponent<ModeUiScript>();
		modes.modes = screen;
		modes.currentScreen = new GameObject[2];
		modes.OnSurvivalClick();
		Engine.Frame();
		Console.WriteLine("Survival mode");
	}

	/// <summary>Clicks the level's button on a level screen refreshed for the episode; a locked level
	/// loads nothing.</summary>
	public static bool ChooseLevel(int episode, int level)
	{
		var screen = new GameObject("LevelScreen");
		var buttons = screen.AddComponent<LevelButtonsInitializer>();
		buttons.levelLocks = new GameObject[GameConstants.GameLevels.MAX_LEVEL];
		for (int i = 0; i < buttons.levelLocks.Length; i++) {
			var button = new GameObject("Level" + (i + 1));
			button.transform.SetParent(screen.transform, false);
			buttons.levelLocks[i] = new GameObject("Lock");
			buttons.levelLocks[i].transform.SetParent(button.transform, false);
		}
		buttons.RefreshLevels(episode);
		buttons.OnLevelClick(level);
		Engine.Frame();
		if (Engine.currentScene != GameConstants.Scenes.GAMEPLAY)
			return false;
		Console.WriteLine("Episode " + episode + " level " + level);
		return true;
	}

	static void Play()
	{
		float nextStatus = Time.time + STATUS_EVERY;
		while (Engine.currentScene != GameConstants.Scenes.LEVEL_FINISHED && Time.time < TIME_CAP) {
			Drive();
			Engine.Frame();
			if (Time.time >= nextStatus - 0.001f) {
				PrintStatus();
				nextStatus += STATUS_EVERY;
			}
		}
		if (Engine.currentScene != GameConstants.Scenes.LEVEL_FINISHED) {
			Console.WriteLine("Stopped at the cap of " + TIME_CAP + " s of simulated time.");
			return;
		}
		PrintStatus();
		Engine.Frame();	// the level finished screen's Start fills its texts
		PrintLevelFinished();
	}

	static float touchY = 240;

	/// <summary>A thumb on the screen: drags the helicopter toward the height of the nearest plane ahead
	/// and away from an enemy shot about to hit it.</summary>
	static void Drive()
	{
		Vector3 me = GameConstants.gPlayer.transform.position;
		float target = 240, nearest = float.MaxValue;
		foreach (EnemyPlanes plane in GameObject.FindObjectsOfType<EnemyPlanes>()) {
			Vector3 p = plane.transform.position;
			if (p.x > me.x + 40 && p.x < nearest) {
				nearest = p.x;
				target = p.y;
			}
		}
		foreach (Bullet shot in GameObject.FindObjectsOfType<Bullet>()) {
			Vector3 d = shot.transform.position - me;
			bool enemyShot = shot.gameObject.layer == GameConstants.GameLayers.ENEMY_BULLET || shot.gameObject.layer == GameConstants.GameLayers.TANK_MISSILE;
			if (enemyShot && Math.Abs(d.x) < 160 && Math.Abs(d.y) < 36)
				target = me.y + (d.y > 0 ? -80 : 80);
		}
		touchY += Math.Clamp(target - me.y, -10f, 10f);
		Engine.SetMouse(new Vector3(100, touchY, 0), true);
	}

	static void PrintStatus()
	{
		Helicopter p = GameConstants.gPlayer;
		float shield = GameConstants.isShield ? GameConstants.gShield.getHealthCurrent() : 0;
		Console.WriteLine(string.Format("[{0,5:0.0} s] score {1,5}  coins {2,4}  health {3,4}  shield {4,4}",
			Time.time, p.getScore(), p.getCoins(), p.getHealthCurrent(), shield));
	}

	static void PrintLevelFinished()
	{
		LevelFinishedScript screen = GameScenes.levelFinished;
		Console.WriteLine("---- " + (screen.LevelCompletionHeading.activeSelf ? screen.LevelCompletionHeading : screen.LevelfailedHeading).GetComponent<Text>().text + " ----");
		Console.WriteLine("Score: " + screen.scoreValue.text);
		Console.WriteLine("Cash: " + screen.cashValue.text);
		if (screen.HeliPoints.activeSelf)
			Console.WriteLine("Helipoints: " + screen.HeliPointsValue.text);
		if (screen.nextLevelbutton.activeSelf)
			Console.WriteLine("[Next Level]");
		Console.WriteLine("Cash in hand: " + GameConstants.GameStat.CASH_IN_HAND + "  helipoints in hand: " + GameConstants.GameStat.HELIPOINTS_IN_HAND);
	}
}
