using UnityEngine;

/// <summary>
/// CCPreference manager, using which we can set the Prefferences for game
/// These preferences will be stored in device storage even when application is closed
/// </summary>
public class CCPreferenceManager
{
    private const string EPISODE_NUMBER = "EPISODE_NUMBER";
    private const string IS_SURVIVAL_MODE = "IS_SURVIVAL_MODE";

    public static bool AdsRemoved = false;
    /// <summary>
    /// Created lazily on first request, and never reset afterwards.
    /// </summary>
    private static CCPreferenceManager mPreferenceManager = null;

    private CCPreferenceManager()
    {

    }

    //get instance method
    public static CCPreferenceManager getInstance()
    {
        if (mPreferenceManager == null)
        {
            mPreferenceManager = new CCPreferenceManager();
        }

        return mPreferenceManager;
    }

    //setting game status in prefference manager for bool
    public void setStorePreferences(string key, bool value)
    {
        // Bools are stored as 1 or 0 because PlayerPrefs only keeps int, float and string values.
        PlayerPrefs.SetInt(key, value == true ? 1 : 0);
    }

    //getting game status from prefference manager for bool
    public bool getStorePreferences(string key, bool returnType)
    {
		// A missing key reads as false, whatever is passed as the second argument.
		return (PlayerPrefs.GetInt(key, 0) == 1);
    }

    //setting game status in prefference manager for int
    public void setStorePreferences(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
    }

    //getting game status from prefference manager for int
    public int getStorePreferences(string key, int defaultVal = 0)
    {
        // Returns defaultVal when the key has never been saved.
        return PlayerPrefs.GetInt(key, defaultVal);
    }

    public bool isSurvivalMode()
    {
        // Defaults to survival mode (1) when nothing has been saved yet.
        return (PlayerPrefs.GetInt(IS_SURVIVAL_MODE, 1) == 1);
    }

    public void setSurvivalMode(bool value)
    {
        PlayerPrefs.SetInt(IS_SURVIVAL_MODE, value == true ? 1 : 0);
    }

    public int getEpisodeMenu()
    {
        return PlayerPrefs.GetInt(EPISODE_NUMBER, 0);
    }

    public void setEpisodeMenu(int value)
    {
        PlayerPrefs.SetInt(EPISODE_NUMBER, value);
    }

    public bool isInMainMenuOnce()
	{
		// Reads true until something explicitly stores false.
		return PlayerPrefs.GetInt("played_once", 1) == 1;
    }

	public void setInMainMenuOnce(bool value)
	{
		PlayerPrefs.SetInt("played_once", value == true ? 1 : 0);
	}

	/// <summary>
	/// This changes only the in-memory stat and does not write it to PlayerPrefs.
	/// </summary>
	public static void incrementPlayerHelipoints(int helipoints) {
		GameConstants.GameStat.HELIPOINTS_IN_HAND += helipoints;
	}


}
