// Stands in for the app store's billing service (in-app purchases). It answers every purchase
// unpaid; only a test's own call to AnswerNextPaid makes the next purchase answer paid, with the
// purchase data and signature the test gives.
using System;

public static class Billing
{
	/// <summary>The sku of the last purchase started.</summary>
	public static string lastSku;

	static bool nextPaid;
	static string nextPurchaseData;
	static string nextSignature;

	/// <summary>Test-only: the next purchase answers paid with this purchase data and signature.</summary>
	public static void AnswerNextPaid(string purchaseData, string signature)
	{
		nextPaid = true;
		nextPurchaseData = purchaseData;
		nextSignature = signature;
	}

	/// <summary>Answers onResult(paid, purchaseData, signature) at once.</summary>
	public static void Purchase(string sku, Action<bool, string, string> onResult)
	{
		lastSku = sku;
		bool paid = nextPaid;
		string purchaseData = paid ? nextPurchaseData : null;
		string signature = paid ? nextSignature : null;
		nextPaid = false;
		nextPurchaseData = null;
		nextSignature = null;
		onResult(paid, purchaseData, signature);
	}
}
