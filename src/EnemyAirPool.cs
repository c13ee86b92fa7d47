/*
 * Pre-builds enemy planes in pools of three per plane type and hands out inactive ones for reuse.
 * EnemyAirPoolzList is a lazily built singleton that owns one EnemyAirPool per slot. In survival
 * mode slot i holds texture region i; otherwise slots follow Util.gamePattern, and
 * planeArrayRefMap maps each pattern's texture index to its slot. Each EnemyAirPool instantiates
 * its planes from the static planePrefabs and parks them hidden. planePrefabs must be set before
 * getInstance first runs.
 */
using UnityEngine;

public class EnemyAirPoolzList {

    public EnemyAirPool [] enemyAirPools;

    /// <summary>
    /// Maps a texture index to its slot in enemyAirPools; filled only outside survival mode.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, int> planeArrayRefMap;

    static private EnemyAirPoolzList instance;

    private EnemyAirPoolzList() {

    }

    public static int index = 0; 



    public static EnemyAirPoolzList getInstance()
    {
        if (instance == null) {
            instance = new EnemyAirPoolzList();

            instance.initializePoolz();

        }

        return instance;
    }

    /// <summary>
    /// Drops the singleton so the next getInstance rebuilds every pool with the game mode and
    /// pattern current at that time; planes already instantiated are not destroyed here.
    /// </summary>
    public static void ClearInstance(){

        instance = null;
    }

	public void initializePoolz() {
		
        this.enemyAirPools = new EnemyAirPool[GameConstants.TOTAL_ENEMY_PLANE_POOL_SIZE];

        planeArrayRefMap = new System.Collections.Generic.Dictionary<int, int>();

        for (int i = 0; i < this.enemyAirPools.Length; i++)
        {
            if (GameConstants.CURRENT_GAME_MODE == GameConstants.GameMode.SURVIVAL)
            {

                this.enemyAirPools[i] = new EnemyAirPool(i, -1);
            }
            else
            {

                // Slots past the pattern length stay null.
                if (i >= Util.gamePattern.Length)
                    break;

                int textureRefIndex = Util.gamePattern[i][0];

                int moveIndex = -1;
                if (Util.gamePattern[i].Length == 3)
                {
                    moveIndex = Util.setRespectiveMove(Util.gamePattern[i][0]);
                }

                this.enemyAirPools[i] = new EnemyAirPool(textureRefIndex, moveIndex);

                // When two rows share a texture index, the later row's slot replaces the earlier
                // one in the map.
                this.planeArrayRefMap[textureRefIndex] = i;
            }

        }
    }
    
    /// <summary>
    /// Looks the type up in planeArrayRefMap first and otherwise uses it directly as a slot index,
    /// which is how survival mode resolves types with an empty map. Returns null when every plane
    /// in that pool is active.
    /// </summary>
    public EnemyPlanes getPlaneOfType(int planeType)
    {
        if (planeArrayRefMap.ContainsKey(planeType))
            return this.enemyAirPools[planeArrayRefMap[planeType]].getNextPlane();
        else
            return this.enemyAirPools[planeType].getNextPlane();

    }
}

public class EnemyAirPool {

    public static EnemyPlanes[] planePrefabs;

    public static Bullet[] enemyBulletPrefabs;

    private System.Collections.Generic.List<EnemyPlanes> mList;

    private int mTextureRegion;

    private int mIndex = -1;

    public EnemyAirPool(int pTextureRegion, int pMoveIndex)
    {
        mTextureRegion = pTextureRegion;
        initializePool(pMoveIndex);
    }

    public void initializePool(int pMoveIndex)
    {
        mList = new System.Collections.Generic.List<EnemyPlanes>();
        for (int i = 0; i < 3; i++)
        {
            mList.Add(obtainEnemyPlane(pMoveIndex));
        }
    }

    /// <summary>
    /// Tries the plane at the advancing cursor first, then scans the whole list for any inactive
    /// plane. The pool does not grow, so with all three planes active it returns null.
    /// </summary>
    public EnemyPlanes getNextPlane()
    {
        mIndex++;
        if (mIndex == mList.Count - 1)
            mIndex = 0;

        if (!mList[mIndex].gameObject.activeSelf)
            return mList[mIndex];

        int count = mList.Count;
        for (int i = 0; i < count; i++)
        {
            EnemyPlanes plane = mList[i];
            if (!plane.gameObject.activeSelf)
                return plane;
        }
        return null;
    }

    private EnemyPlanes obtainEnemyPlane(int pMoveIndex)
    {
        // Each plane starts at (10000, 10000), hidden, and records the current static
        // EnemyAirPoolzList.index.
        EnemyPlanes plane = Object.Instantiate<GameObject>(planePrefabs[mTextureRegion].gameObject).GetComponent<EnemyPlanes>();
        plane.Init(10000f, 10000f, pMoveIndex);
        plane.setVisible(false);
        plane.planeIndex = EnemyAirPoolzList.index;
        return plane;
    }

    /// <summary>
    /// Returns the live list, so changes to it change the pool.
    /// </summary>
    public System.Collections.Generic.List<EnemyPlanes> getPoolBuffer()
    {
        return mList;
    }
}
