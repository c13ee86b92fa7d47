/*
 * Shows the player's cash and helipoints, and runs a popup that turns a chosen number of
 * helipoints into cash at 110 cash each. While the component is enabled it listens for GameStat
 * changes and refreshes every display. The chosen amount lives in helipointsPopup and is mirrored
 * into the popup text. onBiuyCashClick and onCashClick parse that text back, so the field and the
 * text must stay in step.
 */
using UnityEngine;

public class buyCash : MonoBehaviour {
	public TextMesh[] TotalCash;
	public GameObject popup;
	public GameObject HelipointsPopupvalue;
	public TextMesh[] TotalHelipoints;
	public GameObject popupCashValue;
	public SupplyRoomUI supplyRoomUI;
	public userProfile userprofile;
	int helipointsPopup;
	public GameObject buyHelipoints;
	int cashh;
	void Start () {

		UpdateValues ();
	}
	
	void OnEnable()
	{
		GameConstants.GameStat.OnGameStatsChanged += UpdateValues;
	}
	
	void OnDisable()
	{
		GameConstants.GameStat.OnGameStatsChanged -= UpdateValues;
		
	}
	/// <summary>
	/// Also resets the popup choice to the full helipoints balance.
	/// </summary>
	private void UpdateValues()
	{
		foreach (TextMesh c in TotalCash) {
			c.text = GameConstants.GameStat.CASH_IN_HAND.ToString();
		}
		foreach (TextMesh helipoints in TotalHelipoints) {

			helipoints.text = GameConstants.GameStat.HELIPOINTS_IN_HAND.ToString();

		}
		HelipointsPopupvalue.GetComponent<TextMesh>().text = GameConstants.GameStat.HELIPOINTS_IN_HAND.ToString();
		helipointsPopup = int.Parse(HelipointsPopupvalue.GetComponent<TextMesh>().text);
	}

	void Updatehelipoints() {
		HelipointsPopupvalue.GetComponent<TextMesh>().text =helipointsPopup .ToString ();
		onBiuyCashClick ();
	}
	/// <summary>
	/// Capped at the helipoints in hand, so the choice never exceeds the balance.
	/// </summary>
	public void OnPlus(){
		if ( helipointsPopup < GameConstants.GameStat.HELIPOINTS_IN_HAND) {
			helipointsPopup++;
			Updatehelipoints();
		}
		
	}
	/// <summary>
	/// Stops at zero, so the choice never goes negative.
	/// </summary>
	public void OnNegative() {
		if (helipointsPopup > 0) {
			helipointsPopup--;
			Updatehelipoints ();
		}

	}
	/// <summary>
	/// Example: 3 helipoints in the popup text gives 3 * 110 = 330, shown as the cash value.
	/// </summary>
	public void onBiuyCashClick () {
		popup.SetActive (true);
		int popupcashvalue = int.Parse (HelipointsPopupvalue.GetComponent<TextMesh> ().text);
		popupcashvalue =popupcashvalue * 110;
		popupCashValue.GetComponent<TextMesh> ().text = popupcashvalue.ToString ();
	}
	public void popupback() {
		popup.SetActive (false);
	}
	/// <summary>
	/// Spends the helipoints shown in the popup and adds the cash figure from onBiuyCashClick, so
	/// that method must have run for the current choice.
	/// </summary>
	public void onCashClick() {

		GameConstants.GameStat.HELIPOINTS_IN_HAND -= int.Parse(HelipointsPopupvalue.GetComponent<TextMesh>().text);
		HelipointsPopupvalue.GetComponent<TextMesh>().text =GameConstants.GameStat.HELIPOINTS_IN_HAND .ToString ();
		GameConstants.GameStat.CASH_IN_HAND += int.Parse (popupCashValue.GetComponent<TextMesh> ().text);
		foreach (TextMesh c in TotalCash) {
			c.text = GameConstants.GameStat.CASH_IN_HAND.ToString();
		}
		popup.SetActive (false);


		

	}
}
