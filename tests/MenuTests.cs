/*
 * Drives the menu screens, preferences and stats directly and checks which objects are shown,
 * which texts they carry and which values were saved. MenuTestBase resets the engine, preferences
 * and the statics menus read before each test. It also provides builders for objects, labels and
 * level screens, and a Scene helper that builds objects inside a loaded scene so their components
 * wake as they would in a real one. Each test builds the screen it needs, calls click handlers in
 * the order a player would, then reads active flags, labels, static stats, preferences and
 * captured log output.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Levels = GameConstants.GameLevels;
using Stat = GameConstants.GameStat;

// A clean slate for every menu and store test, and the small builders a menu scene would need.
public abstract class MenuTestBase
{
    /// <summary>
    /// Unlike SceneTest, this does not capture the console; only Logged does, and only around one
    /// action.
    /// </summary>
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
        // Replaces any change handler left by an earlier test; the stats test counts calls on this
        // handler.
        Stat.OnGameStatsChanged = () => { };
    }

    // Builds the objects as a scene file would: they wake once build has returned.
    protected static void Scene(Action build)
    {
        // Fields set inside build are in place before the new components wake; the caller's next
        // Engine.Frame runs the scene's first frame.
        Engine.RegisterScene("MenuTest", build);
        Engine.LoadScene("MenuTest");
    }

    protected static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        var go = new GameObject(name);
        if (parent != null)
            go.transform.SetParent(parent.transform, false);
        // Screens passed active false start hidden, like the closed screens in a menu.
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

    protected static CCPreferenceManager Prefs
    {
        get { return CCPreferenceManager.getInstance(); }
    }

    protected static void Shown(bool shown, params GameObject[] objects)
    {
        foreach (GameObject go in objects)
            Assert.True(go.activeSelf == shown, go.name + (shown ? " hidden" : " shown"));
    }

    protected static void Balance(int cash, int helipoints)
    {
        Assert.Equal(cash, Stat.CASH_IN_HAND);
        Assert.Equal(helipoints, Stat.HELIPOINTS_IN_HAND);
    }

    // What Debug.Log (and so Application.OpenURL) wrote while act ran.
    protected static string Logged(Action act)
    {
        TextWriter console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        // The console is restored in finally, so an exception from act still hands it back.
        try { act(); }
        finally { Console.SetOut(console); }
        return log.ToString();
    }

    // The episode screen all episodes share: one button with its lock image per level.
    protected static LevelButtonsInitializer LevelScreen(GameObject screen)
    {
        var levels = screen.AddComponent<LevelButtonsInitializer>();
        levels.levelLocks = new GameObject[Levels.MAX_LEVEL];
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
        // Episode 4 has only level 2 unlocked.
        Prefs.setStorePreferences("EPISODE4LVL2", true);
        ModeUiScript ui = null;
        Scene(() =>
        {
            var go = Obj("ModeUI");
            ui = go.AddComponent<ModeUiScript>();
            ui.menuUIScript = go.AddComponent<MenuUIScript>();
            // Five screen slots, as the mode screen expects.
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
        // Going to the episodes and then to episode 4 pushes two screens onto the stack.
        ui.OnEpisode4Click();
        Shown(true, ui.episode1);
        Shown(false, ui.modes, ui.Episodelevel);
        Assert.Equal(2, ui.menuUIScript.screen_stack.Count);
        // The shared level screen was refreshed for episode 4: its level 1 locked, level 2 open.
        Shown(true, ui.levels.levelLocks[0]);
        Shown(false, ui.levels.levelLocks[1]);

        // Each back pops one screen; the lock screen opened in between is closed by its own back.
        ui.Onback();
        Shown(true, ui.Episodelevel, ui.Playback);
        Shown(false, ui.episode1);
        ui.OnlockClick();
        Shown(true, ui.lockepisode);
        ui.Onback();
        Shown(true, ui.Episodelevel);
        Shown(false, ui.lockepisode);
        ui.Onback();
        Shown(true, ui.modes);
        Shown(false, ui.Episodelevel, ui.Playback);
        // Back on the mode screen the stack is empty again.
        Assert.Empty(ui.menuUIScript.screen_stack);
    }

    [Fact]
    public void LevelScreenOpensOnlyLevelOneOfEpisodeOneAndWhatTheLevelFinishedScreenUnlocked()
    {
        LevelButtonsInitializer levels = LevelScreen(Obj("Levels"));
        // With no keys stored, only level 1 of episode 1 is open; level 1 of episode 2 stays
        // locked.
        levels.RefreshLevels(1);
        Shown(false, levels.levelLocks[0]);
        Shown(true, levels.levelLocks[1]);
        levels.RefreshLevels(2);
        Shown(true, levels.levelLocks[0]);

        // Clearing level 3 of episode 2: the level finished screen stores the key for level 4.
        GameScenes.Register();
        // The level finished screen reads the player, so one is created first.
        GameConstants.gPlayer = Obj("Player").AddComponent<Helicopter>();
        Levels.CURRENT_EPISODE = 2;
        Levels.CURRENT_LEVEL = 3;
        GameConstants.isLevelCleared = true;
        Engine.LoadScene(GameConstants.Scenes.LEVEL_FINISHED);
        // The loaded screen stores its unlock key during the frame after loading.
        Engine.Frame();

        levels = LevelScreen(Obj("Levels"));
        levels.RefreshLevels(2);
        for (int level = 1; level <= Levels.MAX_LEVEL; level++)
            Assert.Equal(level != 4, levels.levelLocks[level - 1].activeSelf);
    }

    [Fact]
    public void AnOpenLevelStartsGameplayWithItsEpisodeLevelAndPatternALockedOneDoesNot()
    {
        GameScenes.Register();
        Prefs.setStorePreferences("EPISODE2LVL3", true);
        Prefs.setSurvivalMode(true);
        LevelButtonsInitializer levels = LevelScreen(Obj("Levels"));
        levels.RefreshLevels(2);
        // Left over from a finished game.
        FieldInfo pools = typeof(EnemyAirPoolzList).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static);
        pools.SetValue(null, RuntimeHelpers.GetUninitializedObject(typeof(EnemyAirPoolzList)));
        Util.PATTERN_IDX = 7;
        Util.gamePattern = Levels.SURVIVAL_MODE;
        Levels.CURRENT_LEVEL = 1;
        GameConstants.isGameOver = true;
        GameConstants.isLevelCleared = true;

        // Level 4 is locked: the click changes nothing and no scene loads.
        levels.OnLevelClick(4);
        Engine.Frame();
        Assert.Null(Engine.currentScene);
        Assert.Equal(7, Util.PATTERN_IDX);
        Assert.Equal(1, Levels.CURRENT_LEVEL);
        Assert.NotNull(pools.GetValue(null));

        // An open level resets the wave index, pools and end flags, then sets the episode, level
        // and its pattern before gameplay loads.
        levels.OnLevelClick(3);
        Assert.Equal(0, Util.PATTERN_IDX);
        Assert.Null(pools.GetValue(null));
        Assert.False(GameConstants.isGameOver);
        Assert.False(GameConstants.isLevelCleared);
        Assert.Equal(2, Levels.CURRENT_EPISODE);
        Assert.Equal(3, Levels.CURRENT_LEVEL);
        Assert.Same(Levels.EP2_LEVEL3, Util.gamePattern);
        // Starting a level also stores that the game is no longer in survival mode.
        Assert.False(Prefs.isSurvivalMode());
        Engine.Frame();
        // The gameplay scene loads only on the frame after the click.
        Assert.Equal(GameConstants.Scenes.GAMEPLAY, Engine.currentScene);
    }

    [Fact]
    public void MainScreenTogglesSoundAndMusicWithTheirLabelsAndLogsOtherGames()
    {
        // Music off before the scene builds, so the labels read it when they wake.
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
        // Each toggle flips its flag and rewrites its own label.
        Assert.False(GameConstants.isSoundsOn);
        Assert.True(GameConstants.isMusicOn);
        Assert.Equal("Sounds off", screen.soundText.text);
        Assert.Equal("Music on", screen.musicText.text);

        // Opening a link shows up in the log, which is how the test sees it.
        Assert.Contains("OpenURL: market://search?q=", Logged(screen.onOtherGames));
    }

    [Fact]
    public void FacebookPageGivesItsHelipointsOnlyOnTheFirstVisit()
    {
        MainScreen screen = Obj("MainScreen").AddComponent<MainScreen>();
        // Two visits both open the page, but only the first adds helipoints, 20 becoming 30, and
        // stores the "fbliked" key.
        string log = Logged(() => { screen.onFacebookClick(); screen.onFacebookClick(); });
        Assert.Equal(20 + 10, Stat.HELIPOINTS_IN_HAND);
        Assert.True(Prefs.getStorePreferences("fbliked", false));
        Assert.Equal(2, Regex.Matches(log, "OpenURL: http://www.facebook.com/pages/").Count);
    }

    [Fact]
    public void PreferencesReadTheirDefaultsUntilWritten()
    {
        Assert.False(Prefs.getStorePreferences("Weapon1", true));
        // An unwritten key returns the default passed in: 7 here.
        Assert.Equal(7, Prefs.getStorePreferences("Count", 7));
        Assert.True(Prefs.isSurvivalMode());
        Assert.Equal(0, Prefs.getEpisodeMenu());
        Assert.True(Prefs.isInMainMenuOnce());
    }

    [Fact]
    public void GameStatStartsAtItsDefaultsAndBuyItemSpendsOnlyWhatTheBalanceCovers()
    {
        int changes = 0;
        // Counts every stats change; a refused buy must not raise one.
        Stat.OnGameStatsChanged += () => changes++;
        Balance(2500, 20);
        Assert.Equal(0, Stat.PLAYER_BOMB);
        Assert.Equal(0, Stat.PLAYER_SHEILD);

        // Buying with true spends cash and with false helipoints; a price one above the balance is
        // refused.
        Assert.False(Stat.BuyItem(true, 2501));
        Assert.False(Stat.BuyItem(false, 21));
        Balance(2500, 20);
        Assert.Equal(0, changes);

        // A price equal to the balance is allowed and leaves 0; the two successful buys raised two
        // changes.
        Assert.True(Stat.BuyItem(false, 20));
        Balance(2500, 0);
        Assert.True(Stat.BuyItem(true, 2500));
        Assert.Equal(0, Stat.CASH_IN_HAND);
        Assert.Equal(2, changes);
    }
}
