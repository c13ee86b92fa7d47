/// <summary>
/// The store's purchase data, as far as the in-app verification reads it.
/// </summary>
public class Purchase {

	public int purchaseState;
	public string orderId;
	public string productId;
}
