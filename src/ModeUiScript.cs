/*
 * Handles menu navigation between the mode, episode and level screens. Each forward handler pushes
 * the screen it leaves onto menuUIScript's shared screen_stack, hides it, increments i and records
 * the new screen in currentScreen[i]. Onback pops that stack and hides currentScreen[i]. Playback
 * is shown only when firtTime is false.
 */
using UnityEngine;

public class ModeUiScript : MonoBehaviour 
{
	public GameObject modes,Episodelevel,Playback,episode1,lockepisode;
	public GameObject[] currentScreen;
	public MenuUIScript menuUIScript ;
	public LevelButtonsInitializer levels;
	public bool firtTime=true ;
	public int i=1;

	//initial set.
	void Start()
	{
		// With i starting at 1, modes is depth 1, Episodelevel depth 2, and an episode or lock
		// screen depth 3, so currentScreen needs at least four slots.
		currentScreen[i]= modes;
	}

	//screen Navagation function
	public void OnLevelClick()
	{
		menuUIScript.screen_stack.Push (modes);
		modes.SetActive (false);
		i++;
		currentScreen[i]=Episodelevel;
		Episodelevel.SetActive (true);
		firtTime = false;
	}

	public void OnSurvivalClick()
	{
		// Resets the pattern index, the enemy pool and the cleared and over flags, and sets
		// survival settings before loading the gameplay scene.
		Util.PATTERN_IDX = 0;
		EnemyAirPoolzList.ClearInstance ();
		GameConstants.isLevelCleared = false;
		GameConstants.isGameOver = false;
		Util.gamePattern = GameConstants.GameLevels.SURVIVAL_MODE;
		GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_SURVIVAL_ENEMY_PLANES;
		GameConstants.CURRENT_GAME_MODE = GameConstants.GameMode.SURVIVAL;
		CCPreferenceManager.getInstance ().setSurvivalMode (true);
		Application.LoadLevel (GameConstants.Scenes.GAMEPLAY);
	}

	public void Onback()
	{
		GameObject previousScreen;
		previousScreen= menuUIScript.screen_stack.Pop();
		// This must run before the decrement, because i still indexes the screen being left.
		currentScreen[i].SetActive (false);
		i--;
		previousScreen.SetActive (true);
		// Back at 1, where Start put the first screen (modes), firtTime is set to hide Playback; i is
		// clamped to 0 only if back went below it.
		if(i==1)
		{	firtTime= true;
		}
		if(firtTime){
			Playback.SetActive(false);
		}
		else 
		{
			Playback.SetActive(true);
		}
		if (i == -1) 
		{
			i=0;
		}
	}

	public void OnEpisode1Click()
	{
		OpenEpisodeScreen(1);
	}

	public void OnEpisode2Click()
	{
		OpenEpisodeScreen(2);
	}
	public void OnEpisode3Click()
	{
		OpenEpisodeScreen(3);
	}
	
	public void OnEpisode4Click()
	{
		OpenEpisodeScreen(4);
	}
	
	public void OnEpisode5Click()
	{
		OpenEpisodeScreen(5);
	}
	
	public void OnEpisode6Click()
	{
		OpenEpisodeScreen(6);
	}

	public void OpenEpisodeScreen(int ep)
	{
		// Every episode shares the episode1 screen object, and ep only selects which levels
		// RefreshLevels fills in. From Episodelevel, i goes from 2 to 3.
		menuUIScript.screen_stack.Push (Episodelevel);
		Episodelevel.SetActive (false);
		i++;
		currentScreen[i]=episode1;
		episode1.SetActive (true);
		firtTime = false;
		levels.RefreshLevels(ep);
	}
	/// <summary>
	/// Works like OpenEpisodeScreen but shows lockepisode and refreshes no levels.
	/// </summary>
	public void OnlockClick()
	{
		menuUIScript.screen_stack.Push (Episodelevel);
		Episodelevel.SetActive (false);
		i++;
		currentScreen[i]=lockepisode;
		lockepisode.SetActive (true);
		firtTime = false;
	}
}
