using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// A clean slate for every menu and store test, and the small builders a menu scene would need.
public abstract class MenuTestBase
{
    protected MenuTestBase()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        GameConstants.SELECTED_WEAPON = 0;
        GameConstants.SELECTED_COPTER = 1;
        GameConstants.isSoundsOn = true;
        GameConstants.isMusicOn = true;
        GameConstants.isGameOver = false;
        GameConstants.isLevelCleared = false;
        GameConstants.GameStat.OnGameStatsChanged = () => { };
    }

    // Builds the objects as a scene file would: they wake once build has returned.
    protected static void Scene(Action build)
    {
        Engine.RegisterScene("MenuTest", build);
        Engine.LoadScene("MenuTest");
    }

    protected static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        var go = new GameObject(name);
        if (parent != null)
            go.transform.SetParent(parent.transform, false);
        go.SetActive(active);
        return go;
    }

    protected static Text Label(string name, GameObject parent, string text = "")
    {
        var label = Obj(name, parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    protected static TextMesh Mesh(string name, GameObject parent)
    {
        return Obj(name, parent).AddComponent<TextMesh>();
    }

    // What Debug.Log (and so Application.OpenURL) wrote while act ran.
    protected static string Logged(Action act)
    {
        TextWriter console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try { act(); }
        finally { Console.SetOut(console); }
        return log.ToString();
    }

    // The episode screen all episodes share: one button with its lock image per level.
    protected static LevelButtonsInitializer LevelScreen(GameObject screen)
    {
        var levels = screen.AddComponent<LevelButtonsInitializer>();
        levels.levelLocks = new GameObject[GameConstants.GameLevels.MAX_LEVEL];
        for (int i = 0; i < levels.levelLocks.Length; i++)
            levels.levelLocks[i] = Obj("Lock", Obj("Level" + (i + 1), screen));
        return levels;
    }
}

// Mode, episode and level screens, the main screen, preferences and stats.
public class MenuTests : MenuTestBase
{
    [Fact]
    public void ModeScreensGoForwardToAnEpisodeAndBackAgain()
    {
        CCPreferenceManager.getInstance().setStorePreferences("EPISODE4LVL2", true);
        ModeUiScript ui = null;
        Scene(() =>
        {
            var go = Obj("ModeUI");
            ui = go.AddComponent<ModeUiScript>();
            ui.menuUIScript = go.AddComponent<MenuUIScript>();
            ui.currentScreen = new GameObject[5];
            ui.modes = Obj("Modes");
            ui.Episodelevel = Obj("Episodes", null, false);
            ui.episode1 = Obj("Levels", null, false);
            ui.lockepisode = Obj("LockedEpisode", null, false);
            ui.Playback = Obj("Back", null, false);
            ui.levels = LevelScreen(ui.episode1);
        });
        Engine.Frame();

        ui.OnLevelClick();
        Assert.False(ui.modes.activeSelf);
        Assert.True(ui.Episodelevel.activeSelf);

        ui.OnEpisode4Click();
        Assert.False(ui.Episodelevel.activeSelf);
        Assert.True(ui.episode1.activeSelf);
        Assert.Equal(2, ui.menuUIScript.screen_stack.Count);
        // The shared level screen was refreshed for episode 4, not left at episode 1.
        Assert.True(ui.levels.levelLocks[0].activeSelf);
        Assert.False(ui.levels.levelLocks[1].activeSelf);

        ui.Onback();
        Assert.False(ui.episode1.activeSelf);
        Assert.True(ui.Episodelevel.activeSelf);
        Assert.True(ui.Playback.activeSelf);

        ui.OnlockClick();
        Assert.True(ui.lockepisode.activeSelf);
        Assert.False(ui.Episodelevel.activeSelf);
        ui.Onback();
        Assert.False(ui.lockepisode.activeSelf);
        Assert.True(ui.Episodelevel.activeSelf);

        ui.Onback();
        Assert.False(ui.Episodelevel.activeSelf);
        Assert.True(ui.modes.activeSelf);
        Assert.Empty(ui.menuUIScript.screen_stack);
    }

    [Fact]
    public void LevelScreenOpensOnlyLevelOneOfEpisodeOneAndWhatTheLevelFinishedScreenUnlocked()
    {
        LevelButtonsInitializer levels = LevelScreen(Obj("Levels"));
        levels.RefreshLevels(1);
        Assert.False(levels.levelLocks[0].activeSelf);
        Assert.True(levels.levelLocks[1].activeSelf);
        levels.RefreshLevels(2);
        Assert.True(levels.levelLocks[0].activeSelf);

        // Clearing level 3 of episode 2: the level finished screen stores the key for level 4.
        GameScenes.Register();
        GameConstants.gPlayer = Obj("Player").AddComponent<Helicopter>();
        GameConstants.GameLevels.CURRENT_EPISODE = 2;
        GameConstants.GameLevels.CURRENT_LEVEL = 3;
        GameConstants.isLevelCleared = true;
        Engine.LoadScene(GameConstants.Scenes.LEVEL_FINISHED);
        Engine.Frame();

        levels = LevelScreen(Obj("Levels"));
        levels.RefreshLevels(2);
        for (int level = 1; level <= GameConstants.GameLevels.MAX_LEVEL; level++)
            Assert.Equal(level != 4, levels.levelLocks[level - 1].activeSelf);
    }

    [Fact]
    public void AnOpenLevelStartsGameplayWithItsEpisodeLevelAndPatternALockedOneDoesNot()
    {
        GameScenes.Register();
        CCPreferenceManager.getInstance().setStorePreferences("EPISODE2LVL3", true);
        CCPreferenceManager.getInstance().setSurvivalMode(true);
        LevelButtonsInitializer levels = LevelScreen(Obj("Levels"));
        levels.RefreshLevels(2);
        // Left over from a finished game.
        FieldInfo pools = typeof(EnemyAirPoolzList).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static);
        pools.SetValue(null, RuntimeHelpers.GetUninitializedObject(typeof(EnemyAirPoolzList)));
        Util.PATTERN_IDX = 7;
        Util.gamePattern = GameConstants.GameLevels.SURVIVAL_MODE;
        GameConstants.CURRENT_GAME_MODE = GameConstants.GameMode.SURVIVAL;
        GameConstants.GameLevels.CURRENT_EPISODE = 1;
        GameConstants.GameLevels.CURRENT_LEVEL = 1;
        GameConstants.isGameOver = true;
        GameConstants.isLevelCleared = true;

        levels.OnLevelClick(4);
        Engine.Frame();
        Assert.Null(Engine.currentScene);
        Assert.Equal(7, Util.PATTERN_IDX);
        Assert.Equal(1, GameConstants.GameLevels.CURRENT_LEVEL);
        Assert.NotNull(pools.GetValue(null));
        Assert.True(CCPreferenceManager.getInstance().isSurvivalMode());

        levels.OnLevelClick(3);
        Assert.Equal(0, Util.PATTERN_IDX);
        Assert.Null(pools.GetValue(null));
        Assert.False(GameConstants.isGameOver);
        Assert.False(GameConstants.isLevelCleared);
        Assert.Equal(GameConstants.GameMode.EPISODE2, GameConstants.CURRENT_GAME_MODE);
        Assert.Equal(2, GameConstants.GameLevels.CURRENT_EPISODE);
        Assert.Equal(3, GameConstants.GameLevels.CURRENT_LEVEL);
        Assert.Same(GameConstants.GameLevels.EP2_LEVEL3, Util.gamePattern);
        Assert.Same(GameConstants.GameLevels.HEALTH_EP2_LEVEL3, GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL);
        Assert.False(CCPreferenceManager.getInstance().isSurvivalMode());
        Engine.Frame();
        Assert.Equal(GameConstants.Scenes.GAMEPLAY, Engine.currentScene);
    }

    [Fact]
    public void MainScreenTogglesSoundAndMusicWithTheirLabelsAndLogsItsLinks()
    {
        GameConstants.isMusicOn = false;
        MainScreen screen = null;
        Scene(() =>
        {
            var go = Obj("MainScreen");
            screen = go.AddComponent<MainScreen>();
            screen.soundText = Label("Sound", go);
            screen.musicText = Label("Music", go);
        });
        Engine.Frame();
        Assert.Equal("Sounds on", screen.soundText.text);
        Assert.Equal("Music off", screen.musicText.text);

        screen.ToggleSound();
        screen.ToggleMusic();
        Assert.False(GameConstants.isSoundsOn);
        Assert.True(GameConstants.isMusicOn);
        Assert.Equal("Sounds off", screen.soundText.text);
        Assert.Equal("Music on", screen.musicText.text);
        screen.ToggleSound();
        Assert.True(GameConstants.isSoundsOn);
        Assert.Equal("Sounds on", screen.soundText.text);

        string log = Logged(() => { screen.onFacebookClick(); screen.onOtherGames(); });
        Assert.Contains("OpenURL: http://www.facebook.com/pages/", log);
        Assert.Contains("OpenURL: market://search?q=", log);
    }

    [Fact]
    public void FacebookPageGivesItsHelipointsOnlyOnTheFirstVisit()
    {
        string log = Logged(() => { Util.gotoFBpage(); Util.gotoFBpage(); });
        Assert.Equal(20 + 10, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        Assert.True(CCPreferenceManager.getInstance().getStorePreferences("fbliked", false));
        Assert.Equal(2, Regex.Matches(log, "OpenURL: http://www.facebook.com/pages/").Count);
    }

    [Fact]
    public void PreferencesReadTheirDefaultsUntilWritten()
    {
        CCPreferenceManager prefs = CCPreferenceManager.getInstance();
        Assert.False(prefs.getStorePreferences("Weapon1", true));
        Assert.Equal(7, prefs.getStorePreferences("Count", 7));
        Assert.True(prefs.isSurvivalMode());
        Assert.Equal(0, prefs.getEpisodeMenu());
        Assert.True(prefs.isInMainMenuOnce());

        prefs.setStorePreferences("Weapon1", true);
        prefs.setStorePreferences("Count", 3);
        prefs.setSurvivalMode(false);
        prefs.setEpisodeMenu(4);
        prefs.setInMainMenuOnce(false);
        Assert.True(prefs.getStorePreferences("Weapon1", false));
        Assert.Equal(3, prefs.getStorePreferences("Count", 7));
        Assert.False(prefs.isSurvivalMode());
        Assert.Equal(4, prefs.getEpisodeMenu());
        Assert.False(prefs.isInMainMenuOnce());
    }

    [Fact]
    public void GameStatStartsAtItsDefaultsAndBuyItemSpendsOnlyWhatTheBalanceCovers()
    {
        int changes = 0;
        GameConstants.GameStat.OnGameStatsChanged += () => changes++;
        Assert.Equal(2500, GameConstants.GameStat.CASH_IN_HAND);
        Assert.Equal(20, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        Assert.Equal(0, GameConstants.GameStat.PLAYER_BOMB);
        Assert.Equal(0, GameConstants.GameStat.PLAYER_SHEILD);

        Assert.False(GameConstants.GameStat.BuyItem(true, 2501));
        Assert.False(GameConstants.GameStat.BuyItem(false, 21));
        Assert.Equal(2500, GameConstants.GameStat.CASH_IN_HAND);
        Assert.Equal(20, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        Assert.Equal(0, changes);

        Assert.True(GameConstants.GameStat.BuyItem(false, 20));
        Assert.Equal(0, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        Assert.Equal(2500, GameConstants.GameStat.CASH_IN_HAND);
        Assert.True(GameConstants.GameStat.BuyItem(true, 2500));
        Assert.Equal(0, GameConstants.GameStat.CASH_IN_HAND);
        Assert.Equal(2, changes);

        GameConstants.GameStat.PLAYER_BOMB = 3;
        GameConstants.GameStat.PLAYER_SHEILD = 2;
        Assert.Equal(4, changes);
    }
}
