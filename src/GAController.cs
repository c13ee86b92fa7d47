/*
 * Holds event name strings for analytics and forwards them to the GA design-event API. Names form
 * colon-separated screen paths. LevelScreen and LevelSelected are suffixes meant to be appended to
 * another name, and the three level strings are format patterns.
 */
using UnityEngine;

public class GAController : Object {

	public const string Splash = "SplashStart";
	public const string Menu = "SplashStart:MainMenu";
	public const string Play = "SplashStart:MainMenu:PlayButton";
	public const string Modes = "SplashStart:MainMenu:PlayButton:ModeScreen";
	public const string Survival = "SplashStart:MainMenu:PlayButton:ModeScreen:SurvivalMode";
	public const string SurvivalStart = "SplashStart:MainMenu:PlayButton:ModeScreen:SurvivalMode:Start";
	public const string SurvivalSeconds = "SplashStart:MainMenu:PlayButton:ModeScreen:SurvivalMode:SecondSurvived";
	public const string SurvivalEnd = "SplashStart:MainMenu:PlayButton:ModeScreen:SurvivalMode:End";
	public const string EpiScreen = "SplashStart:MainMenu:PlayButton:ModeScreen:EpisodeScreen";
	public const string EpiScreenSelect = "SplashStart:MainMenu:PlayButton:ModeScreen:EpisodeScreen:Episode";
	public const string LevelScreen = ":LevelScreen";
	public const string LevelSelected = ":Level";
	/// <summary>
	/// {0} is the episode and {1} the level, so string.Format(LevelPlay, 2, 5) gives
	/// Episode2:Level5:Start.
	/// </summary>
	public const string LevelPlay = "Episode{0}:Level{1}:Start";
	public const string LevelPlayWin = "Episode{0}:Level{1}:Win";
	public const string LevelPlayLose = "Episode{0}:Level{1}:Lose";

	public GAController()
	{
	}

	public static void ReportEvent(string eventString)
	{
		GA.API.Design.NewEvent(eventString);
	}

	/// <summary>
	/// Sends the event with a float value attached to it.
	/// </summary>
	public static void ReportEventWithValue(string eventString, float value)
	{
		GA.API.Design.NewEvent(eventString, value);
	}
}
