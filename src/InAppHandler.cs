using UnityEngine;

/// <summary>
/// One lives in the buy-helipoints screen. Each Purchase_ call buys one helipoint pack from the
/// store; a paid purchase is verified with the controller server, and only a Success answer
/// credits the pack's helipoints.
/// </summary>
public class InAppHandler : MonoBehaviour {

	static InAppHandler instance;

	void Awake()
	{
		instance = this;
	}

	public static void Purchase_Helipoints11()
	{
		instance.purchase ("helipoints_11", 11);
	}

	public static void Purchase_Helipoints28()
	{
		instance.purchase ("helipoints_28", 28);
	}

	public static void Purchase_Helipoints69()
	{
		instance.purchase ("helipoints_69", 69);
	}

	public static void Purchase_Helipoints132()
	{
		instance.purchase ("helipoints_132", 132);
	}

	public static void Purchase_Helipoints258()
	{
		instance.purchase ("helipoints_258", 258);
	}

	public static void Purchase_Helipoints384()
	{
		instance.purchase ("helipoints_384", 384);
	}

	void purchase(string sku, int helipoints)
	{
		Billing.Purchase (sku, delegate(bool paid, string purchaseData, string signature) {
			if (!paid)
				return;
			ServerCallHandler.VerifyInappPurchase (this, purchaseData, signature, delegate(ServerConstants.ResponceStatusCodes status, string message, string productId) {
				if (status == ServerConstants.ResponceStatusCodes.Success)
					CCPreferenceManager.incrementPlayerHelipoints (helipoints);
			});
		});
	}
}
