/*
 * Sends encrypted form requests to the game server and hands the decrypted replies to callbacks.
 * On Android it also fills in a device identifier when the component wakes. SendCallToServer puts
 * the already-encrypted parameters into a form, adds the verification and session headers, and
 * starts WaitForRequest as a coroutine on the caller's MonoBehaviour. WaitForRequest decrypts a
 * successful body before calling back, so callers always parse plain JSON. VerifyInappPurchase
 * builds on this pair: it reads the store's purchase JSON, posts a verify request and maps the
 * reply onto a status code, a message and the product id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ServerCallHandler: MonoBehaviour {

	public const string VerificationKeyAlias = "VerificationKey";
	public const string SessionIDAlias = "deviceid";
	
	const string _CONTROLLER_URL = "http://192.168.0.36:904/client/controllerPage.aspx";
	const string _CONTROLLER_URL_TEST = "http://203.0.113.10:900/client/controllerPage.aspx";
	const string _CONTROLLER_URL_LIVE = "http://203.0.113.10:9090/client/controllerPage.aspx";

	/// <summary>
	/// When the CONTROLLER_URL environment variable is set it wins; otherwise the live constant is
	/// used.
	/// </summary>
	public static string CONTROLLER_URL {get{
			return Environment.GetEnvironmentVariable("CONTROLLER_URL") ?? _CONTROLLER_URL_LIVE;
	}}

	/// <summary>
	/// Runs only on Android; other platforms keep the default IMEI_VALUE from ServerConstants.
	/// </summary>
	void Awake()
	{
		if (Application.platform == RuntimePlatform.Android) {
			// Any Java exception from the TelephonyManager path is caught and turned into null, so
			// the fallback below runs.
			try{
				AndroidJavaObject telephonyManager = new AndroidJavaObject("android.telephony.TelephonyManager");
				ServerConstants.IMEI_VALUE = telephonyManager.Call<string>("getDeviceId");
			}catch(Exception){
				ServerConstants.IMEI_VALUE = null;
			}
			// The fallback reads Settings.Secure android_id through the current Unity activity's
			// ContentResolver.
			if(ServerConstants.IMEI_VALUE == null){
				PrintMessageInLog("*IMEI* Not found, getting android id");
				AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
				AndroidJavaObject contentResolver = currentActivity.Call<AndroidJavaObject>("getContentResolver");
				AndroidJavaClass secure = new AndroidJavaClass("android.provider.Settings$Secure");
				ServerConstants.IMEI_VALUE = secure.CallStatic<string> ("getString", contentResolver, "android_id");
			}
			PrintMessageInLog("*IMEI* is " + ServerConstants.IMEI_VALUE);
		}
	}
	
	public static void PrintMessageInLog(string message){
	}
	
	/// <summary>
	/// paramsVal goes into the callParams field unchanged, so it must already be encrypted, as
	/// GetJSONFromObject produces. The coroutine runs on obj, which must stay active until the
	/// reply arrives.
	/// </summary>
	public static WWW SendCallToServer(MonoBehaviour obj,string url,string paramsVal,Action<bool,string> onComplete){
		WWWForm form = new WWWForm();
		form.AddField("callParams",paramsVal);
		
		Dictionary<string,string> headers = new Dictionary<string, string>();
		headers.Add("Content-Type","application/x-www-form-urlencoded");
		headers.Add(VerificationKeyAlias,ServerConstants.VerificationKey);
		headers.Add(SessionIDAlias,ServerConstants.SessionID);
		
		WWW rawRequest = new WWW(url, form.data,headers);		
		obj.StartCoroutine(WaitForRequest(rawRequest,onComplete));
		
		return rawRequest;
	}
	
	static IEnumerator WaitForRequest(WWW www,Action<bool,string> onComplete){
		
		yield return www;
		if (www.error == null)
		{
			onComplete(true,ServerConstants.GetDecryptedText(www.text));
			
		}
		else
		{
			onComplete(false,www.error);
		}
	}
	
	#region Verify Inappp Services
	
	/// <summary>
	/// The callback always gets a status, a message and the product id; sku is empty when the
	/// purchase JSON cannot be read, and in that case the server is never contacted.
	/// </summary>
	public static void VerifyInappPurchase(MonoBehaviour obj,string purchaseData , string signature,Action<ServerConstants.ResponceStatusCodes,string,string> inAppVerifyCallback){
		
		string orderId = string.Empty;
		int purchaseState = 0;
		bool isFailed = false;
		string sku = string.Empty;
		try{
			Purchase purchase = ServerConstants.GetValueFromJSON<Purchase>(purchaseData);
			purchaseState = purchase.purchaseState;
			orderId = purchase.orderId;
			sku = purchase.productId;

		}catch(Exception){
			inAppVerifyCallback(ServerConstants.ResponceStatusCodes.NoResponce,"Invalid responce from Google.",sku);
			isFailed =true;
		}

		if(isFailed){
            return;
		}

		string callPar = ServerConstants.GetJSONFromObject(RequestBuilder.GetInAppVerifyRequestObject(purchaseState,purchaseData,signature,orderId));
		SendCallToServer(obj,CONTROLLER_URL,callPar,delegate(bool success, string responce) {
			if(success){
				try{
					
					PrintMessageInLog("Done_VerifyInappPurchase: " + responce);
					
					// The reply's ResponseStatus entry is itself a JSON string, so it is parsed a
					// second time into ResponseStatus.
					FinalServerResponse serverResponse = ServerConstants.GetValueFromJSON<FinalServerResponse>(responce);

                    PrintMessageInLog("ResponseStatus: " + serverResponse.ServerResponse.Response["ResponseStatus"]);
					ResponseStatus respstatus = ServerConstants.GetValueFromJSON<ResponseStatus>(serverResponse.ServerResponse.Response["ResponseStatus"]);
					
					ServerConstants.ResponceStatusCodes statusCode = ServerConstants.ResponceStatusCodes.Success;
					// Only the Success code (1) is looked up in info. Any other code, or no code
					// at all, is reported as NoResponce with the retry message.
					if(respstatus.info.ContainsKey((int)statusCode)){

						inAppVerifyCallback(statusCode,respstatus.info[(int)statusCode],sku);

					}
					else{
						PrintMessageInLog("VerifyInappPurchase Failed.");
						inAppVerifyCallback(ServerConstants.ResponceStatusCodes.NoResponce,ServerConstants.Responce_ServerTimedOut,sku);
					}
					
				}catch(Exception e){
					// Any failure while parsing the reply ends here, for example a missing
					// ResponseStatus key; it is reported with the generic error text.
					Debug.LogError(e.ToString());
					PrintMessageInLog("VerifyInappPurchase Failed.");
					inAppVerifyCallback(ServerConstants.ResponceStatusCodes.NoResponce,ServerConstants.Responce_ExceptionString,sku);
				}
				
			}
			else{
				// The request itself failed, so the no-internet message is reported.
				PrintMessageInLog("VerifyInappPurchase Failed.");
				inAppVerifyCallback(ServerConstants.ResponceStatusCodes.NoResponce ,ServerConstants.Responce_NoInternetError,sku);
			}
		});
	}
	#endregion
	
}
