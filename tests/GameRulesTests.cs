/*
 * Checks the gameplay rules by starting a mode, steering the wave index and running frames, then
 * reading the planes and pools the scene built. Each test begins from the fresh state SceneTest
 * sets up, and StartMode picks survival or level 1 of an episode. Waves follow Util.PATTERN_IDX,
 * so the tests set it before the first wave tick and read which planes appeared and with what
 * health. The pool tests read EnemyAirPoolzList right after the mode starts. Every test ends by
 * requiring that nothing was logged as an error.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The rules the gameplay rests on: each wave's plane health, kill coins by mode, and the plane pools.
public class GameRulesTests : SceneTest
{
    /// <summary>
    /// Episode 0 means survival; any other episode chooses its level 1, and the assertion fails the
    /// test at once if that level is refused.
    /// </summary>
    static void StartMode(int episode)
    {
        if (episode == 0)
            Program.StartSurvival();
        else
            Assert.True(Program.ChooseLevel(episode, 1));
    }

    // Survival row 14 is { 4, 1 }: the survival table is read at the type, 30, not at the wave, 80.
    // EP1 level 1 row 15 is { 5, 3, 2 }: the level table is read at the wave, 10, not at the type, 20.
    [Theory]
    [InlineData(0, 14, "Plane4(Clone)", 1, 30f)]
    [InlineData(1, 15, "Plane5(Clone)", 3, 10f)]
    public void WavePlanesGetTheirTablesHealth(int episode, int wave, string plane, int count, float health)
    {
        StartMode(episode);
        // Set before any frame runs, so the first wave tick reads this row rather than row 0.
        Util.PATTERN_IDX = wave;

        // At the 1/30 s step this is 96 frames, enough to pass the first wave tick at 3 s.
        Run(3.2f);

        EnemyPlanes[] planes = GameObject.FindObjectsOfType<EnemyPlanes>();
        Assert.Equal(count, planes.Length);
        Assert.All(planes, p => Assert.Equal(plane, p.name));
        Assert.All(planes, p => Assert.Equal(health, p.healthTotalLocal));
        // The index moved on by exactly one row, so only this wave spawned during the run.
        Assert.Equal(wave + 1, Util.PATTERN_IDX);
        AssertNoErrors();
    }

    [Fact]
    public void PlanesChosenByScoreAfterTheTableKeepTheDefaultHealth()
    {
        StartMode(1);
        // Past the last row, the wave falls back to planes chosen by score, which no table row
        // gives a health.
        Util.PATTERN_IDX = Util.gamePattern.Length;

        Run(3.2f);

        EnemyPlanes[] planes = GameObject.FindObjectsOfType<EnemyPlanes>();
        Assert.NotEmpty(planes);
        Assert.All(planes, p => Assert.Equal(20f, p.healthTotalLocal));
        AssertNoErrors();
    }

    [Theory]
    [InlineData(1, 2)]
    [InlineData(0, 0)]
    public void PlaneKillPaysCoinsInLevelModeOnly(int episode, int coins)
    {
        StartMode(episode);
        Run(0.1f);
        // Plane index 0 is the type 0 plane; making it visible puts it in play so the damage below
        // counts as a kill.
        EnemyPlanes plane = Util.getPlanebyIndex(0);
        plane.setVisible(true);
        Assert.Equal(2, plane.enemyAirKillScore);

        // 100 damage is enough to destroy it in both modes, as the inactive check below confirms.
        plane.DoDamage(100);

        Assert.False(plane.gameObject.activeSelf);
        // The score is 10 in both modes, while the coins equal enemyAirKillScore (2) in level mode
        // and stay 0 in survival.
        Assert.Equal(10, GameScenes.player.getScore());
        Assert.Equal(coins, GameScenes.player.getCoins());
        AssertNoErrors();
    }

    [Fact]
    public void PlanesExplodingWhenTheLevelIsClearedPayNothing()
    {
        StartMode(1);
        Run(0.1f);
        EnemyPlanes plane = Util.getPlanebyIndex(0);
        plane.setVisible(true);

        GameConstants.isLevelCleared = true;
        // One frame with the cleared flag set is enough for the visible plane to blow up, paying
        // neither coins nor score.
        Engine.Frame();

        Assert.False(plane.gameObject.activeSelf);
        Assert.Equal(0, GameScenes.player.getCoins());
        Assert.Equal(0, GameScenes.player.getScore());
        AssertNoErrors();
    }

    // EP1 level 1 has 31 rows; type 5 last appears in row 29 { 5, 3, 2 }, type 0 in row 30 { 0, 2 }.
    [Fact]
    public void LevelModePoolsFollowThePatternRows()
    {
        StartMode(1);
        EnemyAirPool[] pools = EnemyAirPoolzList.getInstance().enemyAirPools;

        // The pool array always has the full size; level mode fills one slot per pattern row (31
        // here) and leaves the rest null.
        Assert.Equal(GameConstants.TOTAL_ENEMY_PLANE_POOL_SIZE, pools.Length);
        Assert.Equal(31, pools.Count(p => p != null));
        Assert.All(pools.Skip(31), p => Assert.Null(p));

        EnemyPlanes five = Util.getPlanebyIndex(5);
        Assert.Equal("Plane5(Clone)", five.name);
        // Type 5 lives in pool 29, the last row naming it, and carries that row's move strategy.
        Assert.Contains(five, pools[29].getPoolBuffer());
        Assert.Equal(Util.Strategy.MACHIAVELLIAN_MOVE, five.moveTypeIndex);

        EnemyPlanes zero = Util.getPlanebyIndex(0);
        Assert.Contains(zero, pools[30].getPoolBuffer());
        Assert.Equal(-1, zero.moveTypeIndex);
        AssertNoErrors();
    }

    [Fact]
    public void SurvivalPoolsHoldOneTypeEachAtItsOwnSlot()
    {
        StartMode(0);
        EnemyAirPool[] pools = EnemyAirPoolzList.getInstance().enemyAirPools;

        // Survival fills every slot, each pool holding only the plane type whose number is its
        // index.
        Assert.All(pools, p => Assert.NotNull(p));
        EnemyPlanes seven = Util.getPlanebyIndex(7);
        Assert.Equal("Plane7(Clone)", seven.name);
        Assert.Contains(seven, pools[7].getPoolBuffer());
        Assert.Equal(-1, seven.moveTypeIndex);
        AssertNoErrors();
    }

    [Fact]
    public void PoolOfThreeHandsOutFreePlanesThenNull()
    {
        StartMode(0);
        // Pool 0 holds three planes; a visible plane counts as taken.
        EnemyAirPool pool = EnemyAirPoolzList.getInstance().enemyAirPools[0];

        var taken = new EnemyPlanes[3];
        for (int i = 0; i < 3; i++)
        {
            taken[i] = pool.getNextPlane();
            taken[i].setVisible(true);
        }
        Assert.Equal(3, taken.Distinct().Count());
        // With all three visible the pool has nothing free and returns null rather than a busy
        // plane.
        Assert.Null(pool.getNextPlane());

        taken[1].setVisible(false);
        // Hiding one plane frees it, and the next call hands back that same instance.
        Assert.Same(taken[1], pool.getNextPlane());
        AssertNoErrors();
    }
}
