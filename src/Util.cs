/*
 * Static helpers for the game: angle and direction math for aiming, score-based random picks of
 * eases and enemy planes, and PlayerPrefs wrappers for high score, player name, failure count and
 * the ads flag. Level play runs on shared static state. setCurrentLevel points gamePattern and
 * GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL at one episode/level pair. LevelHandler then walks
 * gamePattern row by row through PATTERN_IDX, where each row gives a plane type and a count.
 * Strategy.applyMove turns a plane's move constant, such as the ones setRespectiveMove returns,
 * into a timed movement script built from velocity changes, LeanTween delayed calls and a looping
 * coroutine.
 */
using UnityEngine;
using System.Collections;
using System;

public class Util {
	/// <summary>
	/// Rows of the active level pattern, starting as the survival-mode table until setCurrentLevel
	/// swaps in an episode/level table. Each row is read as [plane type, plane count] by
	/// LevelHandler.
	/// </summary>
	public static int[][] gamePattern = GameConstants.GameLevels.SURVIVAL_MODE;
	/// <summary>
	/// Shared cursor into gamePattern rows. LevelHandler moves it and reads it, and setCurrentLevel
	/// leaves it untouched, so switching patterns keeps whatever row index was reached.
	/// </summary>
	public static int PATTERN_IDX = 0;
	/// <summary>
	/// Column positions inside one gamePattern row: 0 holds the plane type and 1 holds how many of
	/// that plane to use. The nested LevelHandler can read these private constants because nested
	/// classes see their outer class's private members.
	/// </summary>
	private const int PLANE_IDX = 0;
	private const int COUNT_IDX = 1;
	
	/// <summary>
	/// Returns a rotation in degrees, from -180 to 180, that turns from point 1 toward point 2.
	/// Targets with x2 &gt;= x1 get a positive value from the dirQuadSlop branches, targets with x2
	/// &lt;= x1 a negative one, and the magnitude grows from 0 (dy direction with y2 &lt; y1)
	/// through 90 (level) to 180 (y2 &gt; y1).
	/// </summary>
	public static float getRotationAngle (float x1, float y1, float x2, float y2) {
		// Sign multipliers for the result: +1 for targets on the right-hand side, -1 for targets
		// on the left, so mirrored targets get mirrored angles.
		float dirQuadSlop = 1;
		float knownQuadSlop = -1;
		float dx = Mathf.Abs(x2-x1), dy = Mathf.Abs(y2-y1);
		
		// A purely vertical offset (dx == 0) gives 180 for a target above and 0 otherwise, as the
		// quadrants beside it do. It also keeps Atan from a division by zero.
		if(dx == 0) {
			return y1 < y2 ? 180 : 0;
		} else {
			// Atan of dy/dx gives 0 to 90 degrees because both deltas are absolute values.
			float angle = (Mathf.Rad2Deg * Mathf.Atan(dy/dx));
			
			// Example: from (0,0) to (10,-10), dx = dy = 10, so the angle is 45 and this branch
			// returns 90 - 45 = 45. When dy is 0 the angle is 0, so a level target to the right
			// returns 90.
			if(x1 <= x2 && y2 <= y1) {
				return  dirQuadSlop * (90 - angle);		
			} else if(x2 <= x1 && y2 <= y1) {
				// Mirror of the branch above: from (0,0) to (-10,-10) this returns -(90 - 45) =
				// -45. The tests use <= on both sides, so on a shared boundary the earlier branch
				// wins.
				return  knownQuadSlop * (90 - angle);	
			} else if(x2 <= x1 && y1 <= y2) {
				// From (0,0) to (-10,10) this returns -(90 + 45) = -135, and from (0,0) to (10,10)
				// the next branch returns +135.
				return  knownQuadSlop * (90 + angle);
			} else if(x1 <= x2 && y1 <= y2) {
				return  dirQuadSlop * (90 + angle);
			} else {
				return 0;
			}	
		}		
	}

	/// <summary>
	/// Returns a unit-length direction [x, y] from the point (mx, my) to the centre of ptarget.
	/// Callers can scale it by a speed to get a velocity.
	/// </summary>
	public static float[] getVelocityAngle (float mx, float my, Rect ptarget)
	{
		
		// Centre of the rectangle. Example: a rect at (2,2) with size 2x2 has its centre at (3,3).
		float x2 = ptarget.x + ptarget.width*0.5f, y2 = ptarget.y + ptarget.height*0.5f;
		float xdiff = x2 - mx, ydiff = y2 - my;
		
		
		// t is the straight-line distance, and dividing both differences by it normalises the
		// vector. For the point (0,0) and centre (3,3), t = sqrt(18) ≈ 4.243 and the result is
		// about [0.707, 0.707]. If the point sits exactly on the centre, t is 0 and both float
		// divisions give NaN.
		float t = (Mathf.Sqrt((Mathf.Pow(xdiff,2)) + (Mathf.Pow(ydiff, 2))));
		
		// First Time parameter
		float xvelocity = xdiff/t;
		float yvelocity = ydiff/t;		
		
		float[] mVelocityAngle = new float[2];
		mVelocityAngle[0] = xvelocity;
		mVelocityAngle[1] = yvelocity;
		
		return mVelocityAngle;
	}

	/// <summary>
	/// Same normalised direction as the other overload, but from the centre of pShape1 to the
	/// centre of pShape2. Rects with the same centre give NaN components for the same reason.
	/// </summary>
	public static float[] getVelocityAngle (Rect pShape1, Rect pShape2)
	{
		
		float x1 = pShape1.x + pShape1.width*0.5f, y1 = pShape1.y + pShape1.height*0.5f;
		float x2 = pShape2.x + pShape2.width*0.5f, y2 = pShape2.y + pShape2.height*0.5f;
		float xdiff = x2 - x1, ydiff = y2 - y1;
		
		
		float t = (Mathf.Sqrt((Mathf.Pow(xdiff,2)) + (Mathf.Pow(ydiff, 2))));
		
		// First Time parameter
		float xvelocity = xdiff/t;
		float yvelocity = ydiff/t;		
		
		float[] mVelocityAngle = new float[2];
		mVelocityAngle[0] = xvelocity;
		mVelocityAngle[1] = yvelocity;
		
		return mVelocityAngle;
	}

	/// <summary>
	/// Vibrates the handheld device once, but only while the GameConstants vibration flag is on.
	/// With the flag off the call does nothing.
	/// </summary>
	public static void mHelicopterCollisionVibrator ()
	{
		if (GameConstants.isVibOn) {
			Handheld.Vibrate ();			
		}
	}
	
	
	/// <summary>
	/// Instance method, unlike the rest of this class, so callers need a Util object. The score
	/// from GameConstants.gPlayer widens which easing curves can be returned.
	/// </summary>
	public LeanTweenType getRandomEase ()
	{
		LeanTweenType[] mEase = new LeanTweenType[] { LeanTweenType.linear, LeanTweenType.easeInOutCirc, LeanTweenType.easeInOutBounce, LeanTweenType.easeInElastic };
		int mAvailableEase = 0;
		
		float mScore = GameConstants.gPlayer.getScore ();
		// Random.Range with int arguments excludes the max. Range(0, 2) therefore picks index 0 or
		// 1 (linear or easeInOutCirc), and the 500–800 band's Range(1, 3) picks easeInOutCirc or
		// easeInOutBounce.
		if (mScore >= 0 && mScore <= 500) {
			mAvailableEase = UnityEngine.Random.Range (0, 2);
			return mEase [mAvailableEase];
		} else if (mScore > 500 && mScore <= 800) {
			mAvailableEase = UnityEngine.Random.Range (1, 3);
			return mEase [mAvailableEase];
		} else {
			// Reached for scores above 800 and also for any negative score, and picks uniformly
			// among all four eases.
			mAvailableEase = UnityEngine.Random.Range (0, mEase.Length);
			return mEase [mAvailableEase];
		}
		
	}
	
	/**
	 * 
	 * @param bulletIndex 
	 * @return damage set for a bullet in the bullet index.
	 */
	public static int getBulletDamage (int bulletIndex)
	{
		// Indices above 9 throw. Any index the switch does not list, including 9 and negative
		// values, logs an error and returns 0 damage.
		if (bulletIndex > 9) {
			throw new Exception ("Bullet index could not exceed MAX ENEMY BULLET COUNT, see GameConstants.java ");
		}
		// Stays 0 when no case matches, which is what the default branch returns.
		int mDamage = 0;
		switch (bulletIndex) {
		case 0:
			mDamage = 5;
			break;
		case 1:
			mDamage = 7;
			break;
		case 2:
			mDamage = 10;
			break;
		case 3:
			mDamage = 12;
			break;
		case 4:
			mDamage = 15;
			break;
		case 5:
			mDamage = 17;
			break;
		case 6:
			mDamage = 20;
			break;
		case 7:
			mDamage = 25;
			break;
		case 8:
			mDamage = 30;
			break;
		// Debug.LogError here always logs; it is not gated by the debug flag the way ApacheLogger
		// is.
		default:
			Debug.LogError ("FAILED TO GET DAMAGE FOR GIVEN BULLET INDEX");
			break;
		}
		
		return mDamage;
	}
	
	/**
	 * Returns a plane according to the total score; as the score increases
	 * the plane is picked at random from a higher range of plane types.
	 * 
	 * @param totalScore
	 * @return A random plane
	 */
	public static EnemyPlanes getPlanebyScore (int totalScore)
	{
		int mPlaneIndex = 0;
		
		// Scores are split into bands 120 wide (the last one is 140). Each band draws a plane type
		// from a range of three indices that overlaps the next band's range by one. Example: a
		// score of 130 falls in 121–240, and Range(3, 6) yields type 3, 4 or 5.
		if (totalScore >= 0 && totalScore <= 120) {
			mPlaneIndex = UnityEngine.Random.Range (0, 4);
			return EnemyAirPoolzList.getInstance ().getPlaneOfType (mPlaneIndex);
		} else if (totalScore > 120 && totalScore <= 240) {
			mPlaneIndex = UnityEngine.Random.Range (3, 6);
			return EnemyAirPoolzList.getInstance ().getPlaneOfType (mPlaneIndex);
		} else if (totalScore > 240 && totalScore <= 360) {
			mPlaneIndex = UnityEngine.Random.Range (5, 8);
			return EnemyAirPoolzList.getInstance ().getPlaneOfType (mPlaneIndex);
		} else if (totalScore > 360 && totalScore <= 480) {
			mPlaneIndex = UnityEngine.Random.Range (7, 10);
			return EnemyAirPoolzList.getInstance ().getPlaneOfType (mPlaneIndex);
		} else if (totalScore > 480 && totalScore <= 600) {
			mPlaneIndex = UnityEngine.Random.Range (9, 12);
			return EnemyAirPoolzList.getInstance ().getPlaneOfType (mPlaneIndex);
		} else if (totalScore > 600 && totalScore <= 720) {
			mPlaneIndex = UnityEngine.Random.Range (11, 14);
			return EnemyAirPoolzList.getInstance ().getPlaneOfType (mPlaneIndex);
		} else if (totalScore > 720 && totalScore <= 840) {
			mPlaneIndex = UnityEngine.Random.Range (13, 16);
			return EnemyAirPoolzList.getInstance ().getPlaneOfType (mPlaneIndex);
		} else if (totalScore > 840 && totalScore <= 960) {
			mPlaneIndex = UnityEngine.Random.Range (15, 18);
			return EnemyAirPoolzList.getInstance ().getPlaneOfType (mPlaneIndex);
		} else if (totalScore > 960 && totalScore <= 1100) {
			// The 961–1100 band uses Range(17, 19), so only types 17 and 18 can appear here.
			mPlaneIndex = UnityEngine.Random.Range (17, 19);
			return EnemyAirPoolzList.getInstance ().getPlaneOfType (mPlaneIndex);
		} else {
			// Scores above 1100 and negative scores draw from the whole pool, 0 up to
			// TOTAL_ENEMY_PLANE_POOL_SIZE - 1.
			mPlaneIndex = UnityEngine.Random.Range (0, GameConstants.TOTAL_ENEMY_PLANE_POOL_SIZE);
			return EnemyAirPoolzList.getInstance ().getPlaneOfType (mPlaneIndex);
		}
	}
	
	/// <summary>
	/// Direct lookup in the same pool getPlanebyScore uses, with no random choice or range check
	/// here.
	/// </summary>
	public static EnemyPlanes getPlanebyIndex (int index)
	{
		return EnemyAirPoolzList.getInstance ().getPlaneOfType (index);
	}
	
	/**
	 * static method to save highscore
	 * 
	 * @param score
	 */
	public static void saveHighScore (float score)
	{
		// Overwrites the stored value unconditionally. Any comparison against the previous best
		// has to be done by the caller.
		PlayerPrefs.SetFloat ("HighScore", score);
	}

	/**
	 * static method to get player high score.
	 * 
	 * @return
	 */
	public static float getHighScore ()
	{
		float hs = PlayerPrefs.GetFloat ("HighScore", 0);
		// A missing or non-positive stored value falls back to the live score of the current
		// player, so a first run reports its running score as the high score.
		if (hs <= 0) {
			hs = GameConstants.gPlayer.getScore();
		}
		return hs;
	}

	public static void savePlayerName (string name)
	{
		// Leading and trailing whitespace is stripped before storing. A null name throws on Trim.
		PlayerPrefs.SetString ("Player_Name", name.Trim());
	}
	public static string getPlayerName ()
	{
		// An empty string is returned when no name has been saved.
		return PlayerPrefs.GetString ("Player_Name", string.Empty);
	}
	
	public static void savePref (string key, string value)
	{
		// Generic string preference store. getPref returns an empty string for keys that were
		// never set, so an empty stored value and a missing key look the same.
		PlayerPrefs.SetString (key, value);
	}
	public static string getPref (string key)
	{
		return PlayerPrefs.GetString (key, string.Empty);
	}

	public static void incrementLevelFailedCount ()
	{
		// The new count is the stored count plus one. It is read fresh each time, so it survives
		// restarts until resetLevelFailedCount.
		PlayerPrefs.SetInt ("levelFailed", getLevelFailedCount () + 1);

	}


	public static void resetLevelFailedCount ()
	{
		// Sets the persisted failure counter back to 0 for the next incrementLevelFailedCount.
		PlayerPrefs.SetInt ("levelFailed", 0);
	}

	public static int getLevelFailedCount ()
	{
		// Returns 0 when the key has never been written.
		return PlayerPrefs.GetInt ("levelFailed", 0);
	}

	public static void disableGoogleAds ()
	{
	}

	/**
	 * sets the current episode going to be played.
	 * 
	 * @param pEpisode
	 * @return
	 */
	public static string setCurrentEpisodeAndgetKey (int pEpisode)
	{
		// For episodes 1–6 this sets both the game mode and the current episode number in
		// GameConstants and returns the matching key. Any other value changes nothing and returns
		// null, so callers must handle a null key.
		string mEpisodeKey = null;
		switch (pEpisode) {
		case 1:
			GameConstants.CURRENT_GAME_MODE = GameConstants.GameMode.EPISODE1;
			GameConstants.GameLevels.CURRENT_EPISODE = 1;
			mEpisodeKey = "EPISODE1";
			break;
		case 2:
			GameConstants.CURRENT_GAME_MODE = GameConstants.GameMode.EPISODE2;
			GameConstants.GameLevels.CURRENT_EPISODE = 2;
			mEpisodeKey = "EPISODE2";
			break;
		case 3:
			GameConstants.CURRENT_GAME_MODE = GameConstants.GameMode.EPISODE3;
			GameConstants.GameLevels.CURRENT_EPISODE = 3;
			mEpisodeKey = "EPISODE3";
			break;
		case 4:
			GameConstants.CURRENT_GAME_MODE = GameConstants.GameMode.EPISODE4;
			GameConstants.GameLevels.CURRENT_EPISODE = 4;
			mEpisodeKey = "EPISODE4";
			break;
		case 5:
			GameConstants.CURRENT_GAME_MODE = GameConstants.GameMode.EPISODE5;
			GameConstants.GameLevels.CURRENT_EPISODE = 5;
			mEpisodeKey = "EPISODE5";
			break;
		case 6:
			GameConstants.CURRENT_GAME_MODE = GameConstants.GameMode.EPISODE6;
			GameConstants.GameLevels.CURRENT_EPISODE = 6;
			mEpisodeKey = "EPISODE6";
			break;
		// Unknown episodes leave the previous mode and episode in place.
		default:
			break;
		}
		return mEpisodeKey;
	}

	/// <summary>
	/// Same episode-to-key mapping as setCurrentEpisodeAndgetKey, but with no side effects. Values
	/// outside 1–6 return null.
	/// </summary>
	public static string getEpisodeKey (int episode)
	{
		string mEpisodeKey = null;
		switch (episode) {
		case 1:
			mEpisodeKey = "EPISODE1";
			break;
		case 2:
			mEpisodeKey = "EPISODE2";
			break;
		case 3:
			mEpisodeKey = "EPISODE3";
			break;
		case 4:
			mEpisodeKey = "EPISODE4";
			break;
		case 5:
			mEpisodeKey = "EPISODE5";
			break;
		case 6:
			mEpisodeKey = "EPISODE6";
			break;
		default:
			break;
			
		}
		return mEpisodeKey;
	}

	/**
	 * Sets the current level for a corresponding episode in current run.
	 * (Same episode, same level of episode 4 and episode 6 corresponds to different
	 * levels respectively because they have different level than the pattern of other episodes.)
	 * 
	 * sets which set of gamePattern:int[][] to be used.
	 * sets which set of HEALTH_ENEMY_PLANES_WRT_LEVEL:int[] to be used.
	 * 
	 * 
	 * @param level		The current level
	 * @param currentEpisode	the current episode
	 */
	public static void setCurrentLevel (int level, int currentEpisode)
	{
		// CURRENT_LEVEL is written before the switch, so it takes any value passed in, even one
		// that matches no case.
		GameConstants.GameLevels.CURRENT_LEVEL = level;
		// Each level 1–15 picks the pattern table and the enemy health table for one episode 1–6.
		// The two are always swapped together so the spawn rows and health values stay from the
		// same level. A level or episode outside these ranges leaves both tables as they were.
		// Example: (3, 4) selects Episode4.EP4_LEVEL3 and Episode4.HEALTH_EP4_LEVEL3.
		switch (level) {
		case 1:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL1;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL1;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL1;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL1;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL1;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL1;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL1;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL1;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL1;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL1;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL1;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL1;
			}
			break;
		case 2:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL2;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL2;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL2;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL2;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL2;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL2;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL2;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL2;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL2;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL2;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL2;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL2;
			}
			break;
		case 3:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL3;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL3;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL3;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL3;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL3;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL3;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL3;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL3;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL3;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL3;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL3;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL3;
			}
			break;
		case 4:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL4;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL4;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL4;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL4;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL4;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL4;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL4;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL4;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL4;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL4;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL4;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL4;
			}
			break;
		case 5:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL5;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL5;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL5;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL5;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL5;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL5;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL5;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL5;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL5;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL5;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL5;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL5;
			}
			break;
		case 6:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL6;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL6;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL6;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL6;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL6;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL6;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL6;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL6;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL6;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL6;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL6;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL6;
			}
			break;
		case 7:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL7;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL7;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL7;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL7;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL7;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL7;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL7;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL7;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL7;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL7;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL7;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL7;
			}
			break;
		case 8:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL8;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL8;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL8;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL8;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL8;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL8;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL8;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL8;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL8;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL8;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL8;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL8;
			}
			break;
		case 9:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL9;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL9;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL9;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL9;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL9;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL9;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL9;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL9;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL9;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL9;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL9;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL9;
			}
			break;
		case 10:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL10;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL10;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL10;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL10;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL10;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL10;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL10;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL10;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL10;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL10;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL10;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL10;
			}
			break;
		case 11:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL11;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL11;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL11;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL11;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL11;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL11;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL11;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL11;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL11;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL11;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL11;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL11;
			}
			break;
		case 12:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL12;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL12;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL12;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL12;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL12;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL12;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL12;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL12;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL12;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL12;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL12;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL12;
			}
			break;
		case 13:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL13;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL13;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL13;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL13;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL13;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL13;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL13;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL13;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL13;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL13;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL13;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL13;
			}
			break;
		case 14:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL14;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL14;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL14;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL14;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL14;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL14;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL14;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL14;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL14;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL14;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL14;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL14;
			}
			break;
		case 15:
			if (currentEpisode == 1) {
				gamePattern = GameConstants.GameLevels.EP1_LEVEL15;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP1_LEVEL15;
			} else if (currentEpisode == 2) {
				gamePattern = GameConstants.GameLevels.EP2_LEVEL15;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP2_LEVEL15;
			} else if (currentEpisode == 3) {
				gamePattern = GameConstants.GameLevels.EP3_LEVEL15;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.HEALTH_EP3_LEVEL15;
			} else if (currentEpisode == 4) {
				gamePattern = GameConstants.GameLevels.Episode4.EP4_LEVEL15;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode4.HEALTH_EP4_LEVEL15;
			} else if (currentEpisode == 5) {
				gamePattern = GameConstants.GameLevels.Episode5.EP5_LEVEL15;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode5.HEALTH_EP5_LEVEL15;
			} else if (currentEpisode == 6) {
				gamePattern = GameConstants.GameLevels.Episode6.EP6_LEVEL15;
				GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL = GameConstants.GameLevels.Episode6.HEALTH_EP6_LEVEL15;
			}
			break;
		}
	}
	/// <summary>
	/// Reads the stored ads flag and mirrors it into GameConstants.IS_GOOGLE_ADS_ENABLED, so each
	/// call also refreshes that global.
	/// </summary>
	public static bool isGoogleAdsEnabled ()
	{
		// Defaults to 1 when the key is absent, so ads count as enabled until a 0 is stored. Any
		// stored value other than 1 counts as disabled.
		int googleAdsPreference = PlayerPrefs.GetInt ("ads_mob_enabled_status", 1);
		if (googleAdsPreference == 1) {
			GameConstants.IS_GOOGLE_ADS_ENABLED = true;
		} else {
			GameConstants.IS_GOOGLE_ADS_ENABLED = false;
		}
		return GameConstants.IS_GOOGLE_ADS_ENABLED;
	}
	
	
	public static void killProcess ()
	{
		// Application.Quit is ignored when running inside the Unity editor.
		Application.Quit ();
	}
	
	
	public static void gotoFBpage ()
	{
		try {
			// The "fbliked" store flag makes the reward one-time. It is set to true before the
			// points are added, so a later call skips the reward even if the points update were
			// lost.
			if (!CCPreferenceManager.getInstance().getStorePreferences("fbliked", false)){
				// If the user visits the page for the first time,
				// a reward of helipoints is granted.
				
				CCPreferenceManager.getInstance().setStorePreferences("fbliked", true);
				// Adds GameConstants.FB_LIKE_HELIPOINTS to the points held in
				// GameConstants.GameStat.
				GameConstants.GameStat.HELIPOINTS_IN_HAND += GameConstants.FB_LIKE_HELIPOINTS;
			}
			Application.OpenURL("http://www.facebook.com/pages/example-game-page/000000000000000");
		} catch (Exception e) {
			// Failures from the preference manager or URL opening are swallowed, and they are
			// printed only in debug mode.
			Util.ApacheLogger.printStackTrace (e);
		}
	}
	
	public static void clearNextLevelToLoadStatus ()
	{
		try {
			// Stores false under "PlayAgain" through the shared preference manager, and any
			// exception is only logged in debug mode.
			CCPreferenceManager.getInstance().setStorePreferences("PlayAgain", false);
		} catch (Exception e) {
			
			Util.ApacheLogger.printStackTrace (e);
		}
	}

	/// <summary>
	/// Debug-gated logging: all three methods print through Unity's Debug only while
	/// GameConstants.IS_DEBUG_MODE is true, and otherwise do nothing.
	/// </summary>
	public static class ApacheLogger
	{
		public static void printSOP (string msg)
		{
			if (GameConstants.IS_DEBUG_MODE) {
			
				Debug.Log (msg);
			}
		}
		
		public static void printStackTrace (Exception ex)
		{
			if (GameConstants.IS_DEBUG_MODE) {
				Debug.Log (ex.ToString ());
			}
		}
		
		public static void LogError (string msg)
		{
			if (GameConstants.IS_DEBUG_MODE) {
				
				Debug.LogError (msg);
			}		
		}
	}

	/// <summary>
	/// Maps a plane number 0–40 to one of the Strategy move constants, several planes sharing the
	/// same move. Any other number returns -1, which matches none of Strategy.applyMove's cases, so
	/// a plane carrying it would be given no movement there.
	/// </summary>
	public static int setRespectiveMove (int planeNumber)
	{
		switch (planeNumber) {
		case 0:
			return Strategy.SNIPER_MOVE;
		case 1:
			return Strategy.SNIPER_MOVE;
		case 2:
			return Strategy.MYSTIC_MOVE;
		case 3:
			return Strategy.MYSTIC_MOVE;
		case 4:
			return Strategy.COMMANDO_MOVE_BOTTOM_UP;
		case 5:
			return Strategy.MACHIAVELLIAN_MOVE;
		case 6:
			return Strategy.MACHIAVELLIAN_MOVE;
		case 7:
			return Strategy.COMMANDO_MOVE_BOTTOM_UP;
		case 8:
			return Strategy.DECIVIOUS_DOWNFALL;
		case 9:
			return Strategy.DECIVIOUS_MOVE;
		case 10:
			return Strategy.HAWK_ATTACK_MOVE;
		case 11:
			return Strategy.DECIVIOUS_MOVE;
		case 12:
			return Strategy.MACHIAVELLIAN_MOVE;
		case 13:
			return Strategy.MYSTIC_MOVE;
		case 14:
			return Strategy.SNIPER_MOVE;
		case 15:
			return Strategy.COMMANDO_MOVE_BOTTOM_UP;
		case 16:
			return Strategy.HAWK_ATTACK_MOVE;
		case 17:
			return Strategy.COMMANDO_MOVE_BOTTOM_UP;
		case 18:
			return Strategy.DECIVIOUS_MOVE;
		case 19:
			return Strategy.MYSTIC_MOVE;
		case 20:
			return Strategy.MACHIAVELLIAN_MOVE;
		case 21:
			return Strategy.COMMANDO_MOVE_TOP_BOTTOM;
		case 22:
			return Strategy.COMMANDO_MOVE_BOTTOM_UP;
		case 23:
			return Strategy.DECIVIOUS_MOVE;
		case 24:
			return Strategy.DECIVIOUS_DOWNFALL;
		case 25:
			return Strategy.SNIPER_MOVE;
		case 26:
			return Strategy.DECIVIOUS_DOWNFALL;
		case 27:
			return Strategy.DECIVIOUS_MOVE;
		case 28:
			return Strategy.COMMANDO_MOVE_TOP_BOTTOM;
		case 29:
			return Strategy.COMMANDO_MOVE_BOTTOM_UP;
		case 30:
			return Strategy.SNIPER_MOVE;
		case 31:
			return Strategy.COMMANDO_MOVE_TOP_BOTTOM;
		case 32:
			return Strategy.MACHIAVELLIAN_MOVE;
		case 33:
			return Strategy.DECIVIOUS_DOWNFALL;
		case 34:
			return Strategy.DECIVIOUS_MOVE;
		case 35:
			return Strategy.HAWK_ATTACK_MOVE;
		case 36:
			return Strategy.COMMANDO_MOVE_BOTTOM_UP;
		case 37:
			return Strategy.COMMANDO_MOVE_TOP_BOTTOM;
		case 38:
			return Strategy.MACHIAVELLIAN_MOVE;
		case 39:
			return Strategy.MYSTIC_MOVE;
		case 40:
			return Strategy.SNIPER_MOVE;
		default:
			return -1;
		}
	}


	public static class LevelHandler
	{
		public static void goToNextLevel ()
		{
			// No upper bound here. After the last row PATTERN_IDX equals gamePattern.Length, and
			// levelsExhausted must be checked before reading the current row again.
			Util.PATTERN_IDX++;			
		}
		
		public static void goToBackLevel ()
		{
			// Clamped so the index never goes below 0.
			if (Util.PATTERN_IDX > 0) {
				Util.PATTERN_IDX--;
			}
		}
		
		public static int getCurrLevelPlane ()
		{
			// Reads column PLANE_IDX of the current row. It throws an index error once PATTERN_IDX
			// has moved past the last row.
			return Util.gamePattern [Util.PATTERN_IDX] [PLANE_IDX];
		}

		public static int getCurrLevelPlaneCount ()
		{
			return Util.gamePattern [Util.PATTERN_IDX] [COUNT_IDX];
		}
		
		public static bool levelsExhausted ()
		{
			// True once the cursor has passed every row. Example: with 3 rows, three goToNextLevel
			// calls from 0 leave PATTERN_IDX at 3 and this returns true. An empty pattern is
			// exhausted immediately.
			return Util.PATTERN_IDX >= Util.gamePattern.Length;
		}
	}
	/**
	 * Holds the ids of the store items (episodes, rockets, bombs,
	 * shields and ad removal) and handles the purchase response.
	 */
	public static class FinanceHelper
	{
		public const string BUY_ITEM_EPISODE_1 = "android.test.purchased";
		public const string BUY_ITEM_EPISODE_2 = "android.test.purchased";
		public const string BUY_ITEM_EPISODE_3 = "android.test.purchased";
		public const string BUY_ITEM_EPISODE_4 = "android.test.purchased";
		public const string BUY_ITEM_EPISODE_5 = "android.test.purchased";
		public const string BUY_ITEM_EPISODE_6 = "android.test.purchased";
		public const string BUY_ITEM_ROCKETS = "bbRockets";
		public const string BUY_ITEM_BOMBS = "bbBombs";
		public const string BUY_ITEM_SHIELDS = "bbShields";
		public const string BUY_ITEM_NO_ADS = "bbNoAds";
		
		/**
		 * @param itemId
		 */
		public static void handlePurchaseResponse (string itemId)
		{
			// Ids are compared in order, ignoring case under the invariant culture, so the first
			// matching constant decides the branch. A null itemId throws on Equals.
			if (itemId.Equals (BUY_ITEM_EPISODE_1, StringComparison.InvariantCultureIgnoreCase)) {
			}else if (itemId.Equals (BUY_ITEM_EPISODE_2, StringComparison.InvariantCultureIgnoreCase)) {
			}else if (itemId.Equals (BUY_ITEM_EPISODE_3, StringComparison.InvariantCultureIgnoreCase)) {
			}else if (itemId.Equals (BUY_ITEM_EPISODE_4, StringComparison.InvariantCultureIgnoreCase)) {
			}else if (itemId.Equals (BUY_ITEM_EPISODE_5, StringComparison.InvariantCultureIgnoreCase)) {
			}else if (itemId.Equals (BUY_ITEM_EPISODE_6, StringComparison.InvariantCultureIgnoreCase)) {
			} else if (itemId.Equals (BUY_ITEM_ROCKETS, StringComparison.InvariantCultureIgnoreCase)) {
			} else if (itemId.Equals (BUY_ITEM_BOMBS, StringComparison.InvariantCultureIgnoreCase)) {
			} else if (itemId.Equals (BUY_ITEM_SHIELDS, StringComparison.InvariantCultureIgnoreCase)) {
			}else if (itemId.Equals (BUY_ITEM_NO_ADS, StringComparison.InvariantCultureIgnoreCase)) {
			}
			
		}
		
	}
	
	/**
	 * Class for Strategy Pattern
	 * 
	 * all plane movement is handled by this class.
	 * 
	 */
	public static class Strategy
	{
		/// <summary>
		/// Move identifiers stored in a plane's moveTypeIndex. They run from 1 to 8, so 0 and -1
		/// select no move in applyMove.
		/// </summary>
		public const int SNIPER_MOVE = 1;
		public const int MYSTIC_MOVE = 2;
		public const int MACHIAVELLIAN_MOVE = 3;
		public const int COMMANDO_MOVE_TOP_BOTTOM = 4;
		public const int COMMANDO_MOVE_BOTTOM_UP = 5;
		public const int HAWK_ATTACK_MOVE = 6;
		public const int DECIVIOUS_MOVE = 7;
		public const int DECIVIOUS_DOWNFALL = 8;
		
		/// <summary>
		/// Dispatches on the plane's moveTypeIndex. Every move places the plane at x = 640, resets
		/// its health, marks isModifierStarted and makes it visible. The commando moves ignore
		/// pStartY and choose their own start height.
		/// </summary>
		public static void applyMove (EnemyPlanes pPlane, float pStartY)
		{
			switch (pPlane.moveTypeIndex) {
			case SNIPER_MOVE:
				sniperMove (pPlane, pStartY);
				break;
			case MYSTIC_MOVE:
				mysticMove (pPlane, pStartY);
				break;
			case MACHIAVELLIAN_MOVE:
				machiavellianMove (pPlane, pStartY);
				break;
			case COMMANDO_MOVE_TOP_BOTTOM:
				commandoMoveTopDown (pPlane);
				break;
			case COMMANDO_MOVE_BOTTOM_UP:
				commandoMoveBottomUp (pPlane);
				break;
			case HAWK_ATTACK_MOVE:
				hawkAttack (pPlane, pStartY);
				break;
			case DECIVIOUS_MOVE:
				deciviousAttack (pPlane, pStartY);
				break;
			case DECIVIOUS_DOWNFALL:
				deciviousDownFall (pPlane, pStartY);
				break;
			// Unknown move types leave the plane untouched: not repositioned, not made visible.
			default:
				break;
			}
		}
	
		/**
		 * 
		 * @param plane
		 *
		 * positve x axis is to the right. 
		 */
		private static void sniperMove (EnemyPlanes plane, float pStartY)
		{
			// Only the sniper and mystic moves guard against a null plane. The other moves
			// dereference it directly.
			if (plane != null) {
				
				// Cancels pending LeanTween calls on this object so delayed steps from an earlier
				// run of a reused plane cannot fire into this one.
				LeanTween.cancel(plane.gameObject);
				
				plane.clearEntityModifiers ();
				plane.resetHealth ();
				
				// Starts at x = 640 with z = -10. The axis note above means the negative X
				// velocities that follow move the plane leftward.
				plane.transform.position = new Vector3 (640, pStartY, -10);
					
				
				plane.isModifierStarted = true;
				plane.setVisible (true);
				
				// Random.Range with floats accepts min above max and returns a value between them,
				// here an X speed between -400 and -200.
				plane.setVelocityX (UnityEngine.Random.Range (-200f, -400f));
					
				// Timeline from the start of the call, since each delay begins when the previous
				// step fires: at 1.5 s stop; at 3.5 s Y velocity 50; at 4.5 s stop again (clearing
				// that Y velocity) then X velocity 300; at 6.5 s X velocity -300.
				LeanTween.delayedCall(plane.gameObject, 1.5f, (obj)=>{
					plane.resetVelocity ();
					LeanTween.delayedCall(plane.gameObject, 2f, (obj2)=>{
						plane.setVelocityY (50);		
						LeanTween.delayedCall(plane.gameObject, 1f, (obj3)=>{
							plane.resetVelocity ();
							plane.setVelocityX (300);
							LeanTween.delayedCall(plane.gameObject, 2f, (obj4)=>{
								plane.setVelocityX (-300);
								// Cleared only at the last step. isModifierStarted therefore stays
								// true for the whole 6.5 s script.
								plane.isModifierStarted = false;
							});
						});
					});
				});
				
			}
		}
		
		private static void mysticMove (EnemyPlanes plane, float pStartY)
		{
			if (plane != null) {
				
				// Same cancel-and-reset as the sniper move, plus a velocity reset before the new X
				// velocity is set.
				LeanTween.cancel(plane.gameObject);
				plane.clearEntityModifiers ();
				plane.resetVelocity ();
				plane.resetHealth ();
				
				plane.transform.position = new Vector3 (640, pStartY, -10);
					
				
				plane.isModifierStarted = true;
				plane.setVisible (true);
				
				plane.setVelocityX (-350);
				
				// Timeline: X velocity -350 from the start; stop at 1.5 s; X velocity 500 at 2.3
				// s; at 3.3 s stop, then X velocity -200 and the endless vertical oscillation
				// begins.
				LeanTween.delayedCall(plane.gameObject, 1.5f, (obj)=>{
					
					plane.resetVelocity ();
					LeanTween.delayedCall(plane.gameObject, 0.8f, (obj2)=>{
						
						plane.setVelocityX (500);
						LeanTween.delayedCall(plane.gameObject, 1f, (obj3)=>{
							plane.resetVelocity ();
							plane.setVelocityX (-200);
						
							// The coroutine runs on the plane's MonoBehaviour, so Unity stops it
							// only through StopCoroutine/StopAllCoroutines or when the plane's
							// GameObject is disabled or destroyed. LeanTween.cancel does not touch
							// it.
							plane.StartCoroutine(machiavellianMoveHelper(plane));
							
						});
					});
				});
				
			}
		}
		
		/// <summary>
		/// Endless vertical weave. Each step chooses the Y velocity sign from isLowFlight, so a
		/// plane whose y is near 480 gets -50 and one higher up gets +50, then the sign flips after
		/// a pause. The loop has no exit, so it lasts as long as the coroutine does.
		/// </summary>
		private static IEnumerator machiavellianMoveHelper (EnemyPlanes plane)
		{
			while (true) {
				
				if (isLowFlight (plane)) {
					plane.setVelocityY (-50);			
				} else {
					plane.setVelocityY (50);
				}
				
				// First hold is random, 0.5 to 1 s, so planes started together drift out of step.
				yield return new WaitForSeconds (UnityEngine.Random.Range (0.5f, 1f));

				
				if (isLowFlight (plane)) {
					plane.setVelocityY (50);			
				} else {
					plane.setVelocityY (-50);
				}				
				
				yield return new WaitForSeconds (0.5f);

				// Sets the same sign rule as the first block; the loop then re-applies it with no
				// wait, so this step and the next iteration's first step set the same velocity.
				if (isLowFlight (plane)) {
					plane.setVelocityY (-50);			
				} else {
					plane.setVelocityY (50);
				}				
								
			}
		}
		
		/// <summary>
		/// Constant X velocity -250 plus the endless weave. No LeanTween.cancel or null check here,
		/// unlike the sniper and mystic moves.
		/// </summary>
		private static void machiavellianMove (EnemyPlanes plane, float pStartY)
		{
			plane.clearEntityModifiers ();
			plane.resetHealth ();
			
			plane.transform.position= new Vector3(640, pStartY , -10);
			
			plane.isModifierStarted = true;
			
			plane.setVisible (true);
			
			plane.setVelocityX (-250);
			
			// Starts a new weave coroutine on each call.
			plane.StartCoroutine(machiavellianMoveHelper(plane));
			
		}
		
		private static void commandoMoveBottomUp (EnemyPlanes plane)
		{
			
			plane.clearEntityModifiers ();
			plane.resetHealth ();
			// Starts at y = 480 minus the plane's height, ignoring pStartY. The two-argument
			// Vector3 constructor sets z to 0, unlike the -10 used by the other moves.
			plane.transform.position= new Vector3(640, 480 - plane.getHeight());
			
			plane.isModifierStarted = true;
			
			plane.setVisible (true);
			plane.setVelocityX (-150);
			// After 0.8 s the plane speeds up to X velocity -300 and gains Y velocity -160, so y
			// decreases from its start near 480.
			LeanTween.delayedCall(plane.gameObject, 0.8f, (obj)=>{
				plane.setVelocityY (-160);
				plane.setVelocityX (-300);
			});
		}
		
		/// <summary>
		/// Starts at y = height + 50 with z = 0, ignoring pStartY. After 0.8 s it gets X velocity
		/// -300 and Y velocity +160, the mirror of commandoMoveBottomUp.
		/// </summary>
		private static void commandoMoveTopDown (EnemyPlanes plane)
		{
			
			plane.clearEntityModifiers ();
			plane.resetHealth ();
			plane.transform.position= new Vector3(640, plane.getHeight() + 50);
			
			plane.isModifierStarted = true;
			plane.setVisible (true);
			plane.setVelocityX (-150);
			LeanTween.delayedCall(plane.gameObject, 0.8f, (obj)=>{
				plane.setVelocityX (-300);
				plane.setVelocityY (160);
			});
			
		}
		
		/// <summary>
		/// Single straight pass at X velocity -500 with no timed steps, so nothing changes after
		/// launch.
		/// </summary>
		private static void hawkAttack (EnemyPlanes plane, float pStartY)
		{
			
			plane.clearEntityModifiers ();
			plane.resetHealth ();
			plane.transform.position= new Vector3(640, pStartY, -10);
			plane.isModifierStarted = true;
			
			plane.setVisible (true);
			plane.setVelocityX (-500);
			
			
		}
		
		
		/// <summary>
		/// Flies at X velocity -300 for 1.8 s, then stops horizontally and takes Y velocity -90
		/// with a Y acceleration of -200, so y keeps decreasing ever faster.
		/// </summary>
		private static void deciviousAttack (EnemyPlanes plane, float pStartY)
		{
			
			plane.clearEntityModifiers ();
			plane.resetHealth ();
			plane.transform.position= new Vector3(640, pStartY, -10);
			plane.isModifierStarted = true;
			
			plane.setVisible (true);
			plane.setVelocityX (-300);
			LeanTween.delayedCall(plane.gameObject, 1.8f, (obj)=>{
				plane.setVelocityX (0);
				plane.setVelocityY (-90);
				plane.setAccelerationY(-200);
			});
			
		}
		
		/// <summary>
		/// Same launch as deciviousAttack, but after 1.8 s the Y velocity is +90 with Y
		/// acceleration +200, so y keeps increasing ever faster.
		/// </summary>
		private static void deciviousDownFall (EnemyPlanes plane, float pStartY)
		{
			plane.clearEntityModifiers ();
			plane.resetHealth ();
			plane.transform.position= new Vector3(640, pStartY, -10);
			plane.isModifierStarted = true;
			
			plane.setVisible (true);
			plane.setVelocityX (-300);
			LeanTween.delayedCall(plane.gameObject, 1.8f, (obj)=>{
				plane.setVelocityX (0);
				plane.setVelocityY (90);
				plane.setAccelerationY(200);
			});	
		}
		
		/// <summary>
		/// "Low" means the plane's y plus its height has reached 480 minus its height. The plane
		/// counts as low once y &gt;= 480 - 2 × height.
		/// </summary>
		private static bool isLowFlight (EnemyPlanes plane)
		{
			float floor = 480 - plane.getHeight ();
			// Example: height 40 gives floor 440, so the plane counts as low once y >= 400.
			if (plane.transform.position.y + plane.getHeight() >= floor) {
				return true;
			}
			return false;
		}
	}
}
