using System.Collections.Generic;

/// <summary>
/// Builds the request objects sent to the controller page as callParams.
/// </summary>
public static class RequestBuilder {

	public static Dictionary<string, object> GetInAppVerifyRequestObject(int purchaseState, string purchaseData, string signature, string orderId)
	{
		Dictionary<string, object> request = new Dictionary<string, object>();
		request.Add("PageName", ServerConstants.PageName_InappGoldPurchase);
		request.Add("purchaseState", purchaseState);
		request.Add("purchaseData", purchaseData);
		request.Add("signature", signature);
		request.Add("orderId", orderId);
		return request;
	}
}
