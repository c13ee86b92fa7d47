/*
 * Holds the constants shared by the server calls, plus helpers that turn objects into request text
 * and reply text back into objects. GetJSONFromObject serializes with Json.NET and then passes the
 * JSON through GetEncryptedText. GetValueFromJSON only deserializes, so replies must go through
 * GetDecryptedText first, as ServerCallHandler.WaitForRequest does. Both text transforms XOR every
 * character with each key character in turn, so applying either one undoes the other.
 */
using System.Text;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

public static class ServerConstants
{

	#region Internal Constants
	public const bool IS_DEBUG_BUILD = false;

    /// <summary>
    /// Members are numbered from 0, so InAppFailed is 14 and FailToupdate jumps to 20. These
    /// integers are used as keys into ResponseStatus.info, so reordering members changes what the
    /// server's codes mean.
    /// </summary>
    public enum ResponceStatusCodes
    {
		NoResponce = 0,
        Success,
		ForceUpdateBuild,//2
        UserDoesNotExist,
        ServerBusy,
		DuplicateValues_EMAIL_IMEI_NAME, //5
        DuplicateEmail, //6
		StoreNoItemFound, //7
		StoreNotEnoughCash, //8
		StoreNotEnoughGold, //9
		EnergyHealthStatsAlreadyFull, //10
		NotEnoughEnergy, //11
		InvalidDatainSync, //12
		NotEnoughHealth,
		InAppFailed,
		FailToupdate = 20
    }
	public const int BuildType = 1;
	public const int AppType = 2600;
	public const string GAME_NAME = "ApacheAttack2D_unity";

	/// <summary>
	/// On Android, ServerCallHandler.Awake replaces this with the device id or the android id.
	/// </summary>
	public static string IMEI_VALUE = "testimei";
	/// <summary>
	/// ServerCallHandler.SendCallToServer sends this under the deviceid header.
	/// </summary>
	public static string SessionID = "-1";

	public const string MarketGoogle = "google";

	
	public const string VerificationKey = "YOUR_VERIFICATION_KEY";
	
	public const string PageName_Login = "gw3d_login.aspx";
	public const string PageName_Register = "gw3d_register.aspx";
	public const string PageName_GetWeapons = "gw3d_getweaponsList.aspx";
	public const string PageName_Store = "gw3d_store.aspx";
	public const string PageName_Refill ="gw3d_AvailstatsRefill.aspx";
	public const string PageName_Sync = "gw3d_sync.aspx";
	public const string PageName_MissionComplete = "gw3d_MissionCompleted.aspx";
	public const string PageName_Leaderboard =  "gw3d_LeadersBoard.aspx";
	public const string PageName_InappGoldPurchase = "gw3d_inAppServerLogs.aspx";
	public const string PageName_ItemUpgrades = "gw3d_InappGoldPurchase.aspx";
	
	
	public const string responseStatusSuccess = "Success";
	public const string responseStatusFailure = "Failure";
	
	public const int REFILL_TYPE_HEALTH = 1;
	public const int REFILL_TYPE_ENERGY = 2;
	public const int REFILL_TYPE_STAMINA = 3;
	
	public const int LEADERBOARD_TYPE_DAILY = 1;
	public const int LEADERBOARD_TYPE_WEEKLY = 2;
	public const int LEADERBOARD_TYPE_MONTHLY = 3;
	
	public const int SyncMissionStartStatus_SyncOnly = 0;
	public const int SyncMissionStartStatus_DeductEnergy = 1;
	
	public const string Responce_NoInternetError = "Please connect to internet.";
	public const string Responce_ServerTimedOut = "An Error occurred. Please retry.";
	public const string Responce_ExceptionString = "An Error occurred. Please retry.";
	
	public const string keyGangInfoKey = "Ganginfo" ;
	public const string keyAppInfoKey = "appInfo";
	public const string keyResponseStatus = "ResponseStatus";
	public const string keygetWeaponCategory = "weaponsList";
	public const string keyWeaponList = "weapons";
	public const string keyLeaderBoard = "LeaderBoard";
	public const string KeyLeaderBoardNews = "LeaderBoardNews";
	public const string KeyInAppPurchase = "InAppPurchase";
	
	#endregion

	#region Internal Functions
	
	// Functions
	public static string GetJSONFromObject(object val){
		// The result is the XOR-transformed JSON, not plain JSON.
		return GetEncryptedText(JsonConvert.SerializeObject(val));
	}
	
	public static T GetValueFromJSON<T>(string json){
		return JsonConvert.DeserializeObject<T>(json);
	}
	
	private const string EncryptionKey = "YOUR_ENCRYPTION_KEY";
	/// <summary>
	/// XOR is associative and commutative, so each character ends up XORed with the XOR of all the
	/// key characters. For a key "ab" (0x61 ^ 0x62 = 0x03), 'A' (0x41) becomes 'B' (0x42). The
	/// output is always as long as the input, and a null text throws when its Length is read.
	/// </summary>
	public static string GetEncryptedText(string text){
		string input = text;
			
		input = text;
		StringBuilder inSb = new StringBuilder(input);
		StringBuilder outSb = new StringBuilder(input.Length);
		
		char c;
		for (int i = 0; i < input.Length; i++)
		{
			c = inSb[i];
		    for (int j = 0; j < EncryptionKey.Length; j++)
		    {
				c = (char)(c^EncryptionKey[j]);
			}
			outSb.Append(c);
		}

		return outSb.ToString();
	}
	
	public static string GetDecryptedText(string text){
		string input = text;
			
		input = text;
		StringBuilder inSb = new StringBuilder(input);
		StringBuilder outSb = new StringBuilder(input.Length);
		
		char c;
		for (int i = 0; i < input.Length; i++)
		{
			c = inSb[i];
			// Walking the key in reverse gives the same result as the forward loop in
			// GetEncryptedText, so the two are interchangeable.
			for (int j = EncryptionKey.Length - 1; j >= 0; j--)
			{
				c = (char)(c^EncryptionKey[j]);
			}
			outSb.Append(c);
		}

		return outSb.ToString();
	}
	
	/// <summary>
	/// Accepts 1 to 20 characters drawn from ASCII letters, digits, underscore and hyphen, so an
	/// empty name fails. A new Regex is built on every call.
	/// </summary>
	public static bool ValidateGangName(string name){
		Regex rgx = new Regex("^[_A-Za-z0-9-]{1,20}$");
		return rgx.Match(name).Success;
	}
	
	#endregion
	
}
