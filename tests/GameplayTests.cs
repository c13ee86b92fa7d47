/*
 * Runs the game's scenes frame by frame and checks what a player would see: screens, texts, stats,
 * saved preferences and analytics events. SceneTest gives each test fresh engine state and
 * statics, and it redirects console output so that script errors, which the engine logs as
 * "ERROR:" lines, can fail a test. Its helpers advance simulated time, wait for the level finished
 * screen, keep the player alive, fire an enemy shot and park planes. Each GameplayTests test
 * starts survival or a level, moves or damages objects directly, runs frames and then asserts on
 * the results.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Fresh state for each test, the engine's log captured (scripts' exceptions are logged as
/// "ERROR:" lines, not thrown), and the helpers the gameplay tests share.</summary>
public abstract class SceneTest : IDisposable
{
    /// <summary>
    /// Kept so Dispose can restore the console for whatever runs after this test.
    /// </summary>
    readonly TextWriter console = Console.Out;
    /// <summary>
    /// Collects everything written while the test runs; AssertNoErrors scans it.
    /// </summary>
    readonly StringWriter log = new StringWriter();

    protected SceneTest()
    {
        // The redirect comes before Setup, so anything logged while the scenes register is
        // captured too.
        Console.SetOut(log);
        Setup();
    }

    public void Dispose()
    {
        // xUnit disposes each test class instance after its test, handing the console back.
        Console.SetOut(console);
    }

    /// <summary>Fresh engine, prefs and the GameConstants statics the scene reads.</summary>
    static void Setup()
    {
        // Statics outlive a test, so every one the scene reads is reset here; otherwise a mode or
        // flag left by an earlier test would leak into the next.
        Engine.Reset();
        // A fixed step makes Run's frame counts exact: one second is always 30 frames.
        Engine.step = 1 / 30f;
        PlayerPrefs.DeleteAll();
        GA.events.Clear();
        GameConstants.GameStat.OnGameStatsChanged = () => { };
        // A fixed seed keeps the game's random choices the same on every run.
        UnityEngine.Random.InitState(1);
        GameConstants.CURRENT_GAME_MODE = GameConstants.GameMode.SURVIVAL;
        GameConstants.SELECTED_WEAPON = 0;
        GameConstants.SELECTED_COPTER = 1;
        GameConstants.isShield = false;
        GameConstants.isGameOver = false;
        GameConstants.isLevelCleared = false;
        GameConstants.GameLevels.CURRENT_EPISODE = 1;
        GameConstants.GameLevels.CURRENT_LEVEL = 1;
        Util.PATTERN_IDX = 0;
        Util.gamePattern = GameConstants.GameLevels.SURVIVAL_MODE;
        GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_SURVIVAL_ENEMY_PLANES;
        // Drops pools built for an earlier mode so the next start builds its own.
        EnemyAirPoolzList.ClearInstance();
        GameScenes.Register();
    }

    /// <summary>Runs frames for the given simulated time, calling eachFrame before every frame.</summary>
    protected static void Run(float seconds, Action eachFrame = null)
    {
        // Frames are ceil(seconds / step - 1e-4): 3.2 s gives 96 and 0.1 s gives 3. The small
        // epsilon keeps float error from adding a frame, for example when 0.6 / (1/30) comes out
        // just above 18.
        for (int i = (int)Math.Ceiling(seconds / Engine.step - 1e-4); i > 0; i--)
        {
            eachFrame?.Invoke();
            Engine.Frame();
        }
    }

    /// <summary>Runs until the level finished screen has loaded and filled its texts, or the cap passes.</summary>
    protected static void RunToLevelFinished(float cap, Action eachFrame = null)
    {
        // The cap is in simulated time, so a screen that never loads ends the loop instead of
        // hanging the test.
        float end = Time.time + cap;
        while (Engine.currentScene != GameConstants.Scenes.LEVEL_FINISHED && Time.time < end)
        {
            eachFrame?.Invoke();
            Engine.Frame();
        }
        // If the cap passed first, the test fails here.
        Assert.Equal(GameConstants.Scenes.LEVEL_FINISHED, Engine.currentScene);
        // One more frame after the scene switch lets the screen fill its texts before the caller
        // reads them.
        Engine.Frame();
    }

    protected static void KeepHealthUp()
    {
        // Refilled before each frame so enemy fire never ends the game during long runs.
        GameConstants.gPlayer.setHealthCurrentAbs(GameConstants.TOTAL_HEALTH_PLAYER_PLANE);
    }

    /// <summary>An enemy plane's shot (10 damage) fired from just ahead of the player toward it.</summary>
    protected static void EnemyShotAtPlayer()
    {
        // Taken from the shared object pool, using the first enemy bullet prefab, and sent at 250
        // units a second in the -x direction.
        Bullet shot = ObjectPool.Spawn(EnemyAirPool.enemyBulletPrefabs[0]);
        shot.Initialize(new Vector3(-250, 0, 0), true);
        shot.transform.position = GameScenes.player.transform.position + new Vector3(60, 0, 0);
        // The 0.2 s run (6 frames) lets the hit land before the caller reads health.
        Run(0.2f);
    }

    /// <summary>Stops a plane's flight and parks it in the player's line of fire.</summary>
    protected static void PutInLineOfFire(EnemyPlanes plane)
    {
        // Tweens, velocity and entity modifiers all move a plane; each is stopped, so it stays
        // where it is put.
        LeanTween.cancel(plane.gameObject);
        plane.resetVelocity();
        plane.clearEntityModifiers();
        // 200 units ahead at the player's own height, where its forward fire reaches.
        plane.transform.position = GameScenes.player.transform.position + new Vector3(200, 0, 0);
    }

    protected static EnemyPlanes FirstActivePlane()
    {
        return GameObject.FindObjectsOfType<EnemyPlanes>().First();
    }

    protected static void AssertAt(float x, float y, Transform t)
    {
        // Compared to three decimal places, so float drift from frame steps does not fail the
        // check.
        Assert.Equal(x, t.position.x, 3);
        Assert.Equal(y, t.position.y, 3);
    }

    protected void AssertNoErrors()
    {
        // Only lines starting with "ERROR:" count, and the failure message lists all of them.
        string errors = string.Join("\n", log.ToString().Split('\n').Where(l => l.StartsWith("ERROR:")));
        Assert.True(errors.Length == 0, errors);
    }
}

// The gameplay jobs, each played through the example's Gameplay and Level_Completion_Failed scenes.
public class GameplayTests : SceneTest
{

    [Fact]
    public void SurvivalGameOverShowsTheFailedScreenAndCreditsCash()
    {
        // Survival's first wave is one type 0 plane of health 10.
        Program.StartSurvival();
        // The first wave (3 s) is one type 0 plane of health 10: one shot kills it.
        Run(3.2f);
        PutInLineOfFire(FirstActivePlane());
        Run(0.6f);
        int score = GameScenes.player.getScore();
        // One kill of the first plane is worth 10 points.
        Assert.Equal(10, score);

        // Down to its last hit; an enemy shot ends the game, the screen loads a second later.
        GameScenes.player.setHealthCurrentAbs(10);
        EnemyShotAtPlayer();
        Assert.False(GameScenes.player.gameObject.activeSelf);
        // The failed screen loads about a second after the loss, well within the 2 s cap.
        RunToLevelFinished(2f);

        LevelFinishedScript screen = GameScenes.levelFinished;
        Assert.True(screen.LevelfailedHeading.activeSelf);
        Assert.False(screen.LevelCompletionHeading.activeSelf);
        Assert.False(screen.nextLevelbutton.activeSelf);
        Assert.False(screen.HeliPoints.activeSelf);
        Assert.Equal("10", screen.scoreValue.text);
        // 10 score gave 5 cash, added to the 2500 starting balance; helipoints stay at their 20.
        Assert.Equal("5", screen.cashValue.text);
        Assert.Equal(2505, GameConstants.GameStat.CASH_IN_HAND);
        Assert.Equal(20, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        // Exactly one start and one end event, in that order, with no other survival events.
        Assert.Equal(new[] { GAController.SurvivalStart, GAController.SurvivalEnd },
            GA.events.Where(e => e == GAController.SurvivalStart || e == GAController.SurvivalEnd));
        Assert.False(GameConstants.isLevelCleared);
        AssertNoErrors();
    }

    [Fact]
    public void SurvivalClickAfterAnEpisodeLevelSetsUpSurvival()
    {
        // Unlocks episode 2 level 1 so ChooseLevel accepts it.
        CCPreferenceManager.getInstance().setStorePreferences("EPISODE2LVL1", true);
        Assert.True(Program.ChooseLevel(2, 1));
        Assert.Equal(GameConstants.GameMode.EPISODE2, GameConstants.CURRENT_GAME_MODE);

        // Starting survival afterwards must replace the episode's pattern, health table and mode.
        Program.StartSurvival();
        Assert.Equal(GameConstants.Scenes.GAMEPLAY, Engine.currentScene);
        Assert.Same(GameConstants.GameLevels.SURVIVAL_MODE, Util.gamePattern);
        Assert.Same(GameConstants.GameLevels.HEALTH_SURVIVAL_ENEMY_PLANES, GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL);
        Assert.Equal(GameConstants.GameMode.SURVIVAL, GameConstants.CURRENT_GAME_MODE);
    }

    [Fact]
    public void EpisodeLevelWhoseTableRunsOutIsCleared()
    {
        Assert.True(Program.ChooseLevel(1, 1));
        // Pointing at the last row makes the coming wave the final one.
        Util.PATTERN_IDX = Util.gamePattern.Length - 1;
        Run(3.2f, KeepHealthUp);
        EnemyPlanes target = FirstActivePlane();
        PutInLineOfFire(target);
        Run(0.6f, KeepHealthUp);
        Assert.False(target.gameObject.activeSelf);
        // At least the target's kill reward; other kills during the run may add more.
        Assert.True(GameScenes.player.getCoins() >= target.enemyAirKillScore);

        // The last wave is out: the next tick sees the table run out and finishes the level.
        RunToLevelFinished(12f, KeepHealthUp);

        int score = GameConstants.gPlayer.getScore();
        Assert.True(score >= 10);
        LevelFinishedScript screen = GameScenes.levelFinished;
        Assert.True(screen.LevelCompletionHeading.activeSelf);
        Assert.False(screen.LevelfailedHeading.activeSelf);
        Assert.True(screen.nextLevelbutton.activeSelf);
        Assert.True(screen.HeliPoints.activeSelf);
        Assert.Equal(score.ToString(), screen.scoreValue.text);
        // Cash is the score times 0.55, truncated: a score of 10 gives 5.5, so 5.
        Assert.Equal(((int)(score * 0.55f)).ToString(), screen.cashValue.text);
        Assert.Equal(2500 + (int)(score * 0.55f), GameConstants.GameStat.CASH_IN_HAND);
        // A cleared level pays one helipoint, taking the 20 to 21.
        Assert.Equal("1", screen.HeliPointsValue.text);
        Assert.Equal(21, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        // Clearing level 1 stores the unlock key of level 2 as 1.
        Assert.Equal(1, PlayerPrefs.GetInt("EPISODE1LVL2"));
        Assert.Equal(1, GA.events.Count(e => e == "Episode1:Level1:Win"));
        AssertNoErrors();
    }

    [Fact]
    public void SoldierAndArtilleryKilledForCoinsAndScore()
    {
        Program.StartSurvival();
        // No waves: only the two ground units are in the player's line of fire.
        GameScenes.timeCallback.gameObject.SetActive(false);
        // Placing the player this low puts the ground units in its line of fire.
        GameScenes.player.transform.position = new Vector3(100, 32, -10);
        Run(0.1f);
        Soldier soldier = GameConstants.gSoldier[0];
        EnemyArtillery vehicle = GameConstants.gEnemyVehicles[0];
        soldier.setHealthProps();
        soldier.startMoving();
        vehicle.startMoving();

        Run(4f);

        Assert.False(soldier.gameObject.activeSelf);
        Assert.False(vehicle.gameObject.activeSelf);
        // Together the soldier and the artillery are worth 25 points, also shown on the score
        // label.
        Assert.Equal(25, GameScenes.player.getScore());
        Assert.Equal("SCORE: 25", GameConstants.gChangeableTextScore.text);
        Assert.Equal(soldier.soldierKillCoins + vehicle.enemyArtilleryKillCoins, GameScenes.player.getCoins());
        Assert.True(vehicle.enemyArtilleryKillCoins > 0 && soldier.soldierKillCoins > 0);
        AssertNoErrors();
    }

    [Fact]
    public void CaughtBonusSetsItsFlagAndTheFireMode()
    {
        Program.StartSurvival();
        Run(0.1f);
        // Bonuses are indexed by their enum value.
        Bonus bonus = GameConstants.gBonuses[(int)BonusTypeEnum.BULLET_TRIPLE];
        bonus.dropBonus();
        // Dropped 60 units above the player so it is caught within half a second.
        bonus.transform.position = GameScenes.player.transform.position + new Vector3(0, 60, 0);

        Run(0.5f);

        Assert.False(bonus.gameObject.activeSelf);
        Assert.True(GameScenes.player.isTripleFire);
        // Triple fire shows as fire mode 2 on the base cannon.
        Assert.Equal(2, GameScenes.player.baseCannon.fireMod);
        AssertNoErrors();
    }

    [Fact]
    public void ShieldTakesTheHitsUntilItRunsOut()
    {
        // Two shields bought give a shield of 200 health.
        GameConstants.GameStat.PLAYER_SHEILD = 2;
        Program.StartSurvival();
        Run(0.1f);
        Shield shield = GameConstants.gShield;
        Assert.True(GameConstants.isShield);
        Assert.True(shield.gameObject.activeSelf);
        Assert.Equal(200, shield.getHealthCurrent());

        // From 105 a 10-damage hit leaves 95, dropping below 100 and using up one of the two
        // shields, so the count falls to 1.
        shield.healthCurrent = 105;
        EnemyShotAtPlayer();
        Assert.Equal(95, shield.getHealthCurrent());
        Assert.Equal("1", GameConstants.gShieldCount.text);
        Assert.Equal(1, GameConstants.GameStat.PLAYER_SHEILD);
        Assert.Equal(100, GameScenes.player.getHealthCurrent());

        // From 10 the hit empties the shield: the count reaches 0, the flag clears and the shield
        // hides, while the player still keeps 100.
        shield.healthCurrent = 10;
        EnemyShotAtPlayer();
        Assert.False(GameConstants.isShield);
        Assert.False(shield.gameObject.activeSelf);
        Assert.Equal("0", GameConstants.gShieldCount.text);
        Assert.Equal(0, GameConstants.GameStat.PLAYER_SHEILD);
        Assert.Equal(100, GameScenes.player.getHealthCurrent());

        // With no shield left the shot reaches the player: 100 becomes 90.
        EnemyShotAtPlayer();
        Assert.Equal(90, GameScenes.player.getHealthCurrent());
        AssertNoErrors();
    }

    [Fact]
    public void BombKillsTheGroundUnitsWithinItsBlast()
    {
        // Three bombs bought; pressing the bomb button uses one.
        GameConstants.GameStat.PLAYER_BOMB = 3;
        Program.StartSurvival();
        Run(0.1f);
        Soldier near = GameConstants.gSoldier[0], far = GameConstants.gSoldier[1];
        EnemyArtillery vehicle = GameConstants.gEnemyVehicles[0];
        foreach (Soldier s in new[] { near, far })
        {
            s.setHealthProps();
            s.startMoving();
        }
        vehicle.startMoving();
        Run(0.1f);
        // Units stopped where the test puts them (their Start has run and sent them walking).
        LeanTween.cancel(near.gameObject);
        LeanTween.cancel(far.gameObject);
        vehicle.resetVelocity();
        // The player is at (100, 240): the bomb falls on (300, 30).
        near.transform.position = new Vector3(320, 20, -10);
        vehicle.transform.position = new Vector3(270, 40, -10);
        far.transform.position = new Vector3(500, 20, -10);

        GameScenes.player.OnBombsPressed();
        Assert.Equal(2, GameConstants.GameStat.PLAYER_BOMB);
        Run(1.2f);

        Assert.False(near.gameObject.activeSelf);
        Assert.False(vehicle.gameObject.activeSelf);
        Assert.True(far.gameObject.activeSelf);
        Assert.Equal(25, GameScenes.player.getScore());
        // After 1.2 s the bomb object is gone.
        Assert.Empty(GameObject.FindObjectsOfType<Bomb>());
        AssertNoErrors();
    }

    [Fact]
    public void SelectedSpecialWeaponFiresItsCannons()
    {
        // AGM_BANSHEE appears as special weapon slot 2, the only slot shown.
        GameConstants.SELECTED_WEAPON = GameConstants.Weapons.AGM_BANSHEE;
        Program.StartSurvival();
        Run(0.6f);

        GameObject[] slots = GameScenes.player.SpecialWeapon;
        Assert.True(slots[2].activeSelf);
        Assert.Single(slots, s => s.activeSelf);
        Bullet[] shots = GameObject.FindObjectsOfType<Bullet>().Where(b => b.name == "Shot3(Clone)").ToArray();
        // One volley of two Shot3 bullets, each striking for 25 and moving in +x.
        Assert.Equal(2, shots.Length);
        Assert.All(shots, b => Assert.Equal(25, b.getStrikeFactor()));
        Assert.All(shots, b => Assert.True(b.GetComponent<Rigidbody>().velocity.x > 0));
        // The shot's sound is lowered on its own; the shared source keeps the music's volume.
        AudioSource source = CCSoundManager.getInstance().GetComponent<AudioSource>();
        Assert.Contains(source.played, c => c.name == "AGM_BANSHEE");
        // The clip played on the sound manager's source while its volume stayed at 1.
        Assert.Equal(1f, source.volume);
        AssertNoErrors();
    }

    [Fact]
    public void BossLevelIsClearedByDestroyingItsParts()
    {
        // Level 5 must be unlocked before ChooseLevel accepts it.
        PlayerPrefs.SetInt("EPISODE1LVL5", 1);
        Assert.True(Program.ChooseLevel(1, 5));
        // Level 5 shows the boss with its two level 5 parts of 150 health.
        Run(0.1f);
        Boss1 boss = GameScenes.boss;
        Assert.True(boss.gameObject.activeSelf);
        Assert.All(boss.partsLvl5, p => Assert.True(p.gameObject.activeSelf));
        // Its laser comes on after 5 s and hits the helicopter at its height (held fire spares the parts).
        GameScenes.player.baseCannon.cannon.IsFiring = false;
        GameScenes.player.transform.position = new Vector3(100, 70, -10);
        Run(5f);
        // One laser hit takes the player from 100 to 90.
        Assert.Equal(90, GameScenes.player.getHealthCurrent());

        BossPart first = boss.partsLvl5[0];
        first.DoDamage(100);
        // 100 of the part's 150 health is not enough; the further 50 destroys it.
        Assert.True(first.gameObject.activeSelf);
        first.DoDamage(50);
        Assert.False(first.gameObject.activeSelf);
        Run(2f, KeepHealthUp);
        // The boss stays while any part is left.
        Assert.True(boss.gameObject.activeSelf);
        boss.partsLvl5[1].DoDamage(150);
        Run(2f, KeepHealthUp);
        Assert.False(boss.gameObject.activeSelf);

        RunToLevelFinished(5f, KeepHealthUp);

        Assert.True(GameScenes.levelFinished.LevelCompletionHeading.activeSelf);
        // The boss win unlocks level 6 and records one win event.
        Assert.Equal(1, PlayerPrefs.GetInt("EPISODE1LVL6"));
        Assert.Equal(1, GA.events.Count(e => e == "Episode1:Level5:Win"));
        AssertNoErrors();
    }

    [Fact]
    public void TouchDragMovesTheHelicopterWithinBounds()
    {
        Program.StartSurvival();
        Run(0.1f);
        Transform heli = GameScenes.player.transform;
        // The helicopter starts at (100, 240).
        AssertAt(100, 240, heli);

        Engine.SetMouse(new Vector3(300, 200, 0), true);
        Engine.Frame();
        // Pressing at (300, 200) then dragging to (350, 260) is a move of (50, 60), taking the
        // helicopter to (150, 300).
        Engine.SetMouse(new Vector3(350, 260, 0), true);
        Engine.Frame();
        AssertAt(150, 300, heli);

        // Past the top bound the height stays while the drag still moves it along.
        Engine.SetMouse(new Vector3(400, 600, 0), true);
        // The next drag is (50, 340): x reaches 200, while a y past the bound is not applied and
        // stays 300.
        Engine.Frame();
        AssertAt(200, 300, heli);

        Engine.SetMouse(new Vector3(400, 600, 0), false);
        Engine.Frame();
        // Moves with the button up do nothing, so the release and the later move leave it where it
        // is.
        Engine.SetMouse(new Vector3(100, 100, 0), false);
        Engine.Frame();
        AssertAt(200, 300, heli);

        // Designed for twice this screen: a pixel dragged moves two units, and the bounds see that move.
        var marker = new GameObject("Marker");
        marker.transform.position = new Vector3(500, 240, 0);
        TouchControl scaled = marker.AddComponent<TouchControl>();
        // The default screen is twice this one, so each dragged pixel is worth two units.
        scaled.screenSizeDefault = new Vector2(1280, 960);
        scaled.minXY = new Vector2(40, 20);
        scaled.maxXY = new Vector2(600, 440);
        Engine.SetMouse(new Vector3(100, 100, 0), true);
        Engine.Frame();
        Engine.SetMouse(new Vector3(120, 100, 0), true);
        Engine.Frame();
        // A 20 pixel drag moves the marker 40 units, from 500 to 540.
        AssertAt(540, 240, marker.transform);
        Engine.SetMouse(new Vector3(160, 100, 0), true);
        Engine.Frame();
        // A 40 pixel drag would reach 620, past the 600 bound, so x stays at 540 rather than
        // stopping at 600.
        AssertAt(540, 240, marker.transform);
        AssertNoErrors();
    }

    [Fact]
    public void ArtilleryOnAClearedLevelBlowsUpOnceAndItsParticleIsReused()
    {
        Program.StartSurvival();
        // The wave timer is off so no plane blasts add particles or texts.
        GameScenes.timeCallback.gameObject.SetActive(false);
        Run(0.1f);
        EnemyArtillery vehicle = GameConstants.gEnemyVehicles[0];
        vehicle.startMoving();
        vehicle.resetVelocity();
        // With the level cleared the artillery blows up by itself on the next frames.
        GameConstants.isLevelCleared = true;
        Run(0.5f);

        Assert.False(vehicle.gameObject.activeSelf);
        // Exactly one "+20" text and one blast particle prove it blew up only once.
        Assert.Single(GameObject.FindObjectsOfType<TextMesh>(), t => t.text == "+20");
        BlastParticle particle = GameObject.FindObjectsOfType<BlastParticle>().Single();

        // Recycled after its second, then handed out again for the next blast.
        Run(1f);
        // A second later the particle has been recycled into the pool.
        Assert.False(particle.gameObject.activeSelf);
        vehicle.startMoving();
        Run(0.1f);
        // The next blast reuses that same particle instance.
        Assert.Same(particle, GameObject.FindObjectsOfType<BlastParticle>().Single());
        AssertNoErrors();
    }

    [Fact]
    public void RespawnedMysticPlaneIsNotSteeredByItsEarlierRun()
    {
        // Episode 5 level 1's row { 2, 3, 0 } gives type 2 planes the mystic move.
        PlayerPrefs.SetInt("EPISODE5LVL1", 1);
        Assert.True(Program.ChooseLevel(5, 1));
        GameScenes.timeCallback.gameObject.SetActive(false);
        Run(0.1f);
        // Plane index 2 is type 2, which this level gives the mystic move.
        EnemyPlanes plane = Util.getPlanebyIndex(2);
        Assert.Equal(Util.Strategy.MYSTIC_MOVE, plane.moveTypeIndex);
        Util.Strategy.applyMove(plane, 400);
        Run(1f);
        // Destroying it mid-run leaves the first move's 1.5 s mark pending, 0.5 s into the next
        // run.
        plane.DoDamage(1000);
        Assert.False(plane.gameObject.activeSelf);

        // The first run would have stopped it 1.5 s in; the new one flies on at 350 until its own 1.5 s.
        Util.Strategy.applyMove(plane, 400);
        Run(1f);
        // After one second of the new run it is still flying, at x 640 - 350 = 290, so the earlier
        // run's stop never reached it.
        Assert.Equal(640 - 350, plane.transform.position.x, 0);
        AssertNoErrors();
    }

    [Fact]
    public void ParallaxScrollsTheBackgroundAndWraps()
    {
        Program.StartSurvival();
        Material material = GameScenes.parallax.GetComponent<Renderer>().material;
        Run(1f);
        // After one second the texture offset equals -SPEED.
        Assert.Equal(-GameScenes.parallax.SPEED, material.mainTextureOffset.x, 3);

        // Faster than one texture width a second: the offset passes -1 once and wraps.
        GameScenes.parallax.SPEED = 1.5f;
        Run(1f);
        // The first second left -0.05185; another 1.5 takes it to -1.55185, and wrapping past -1
        // adds 1, leaving -0.55185.
        Assert.Equal(-0.05185f - 1.5f + 1f, material.mainTextureOffset.x, 3);
        AssertNoErrors();
    }
}
