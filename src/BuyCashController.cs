/*
 * Converts helipoints into cash through a popup, and keeps any number of labels showing the
 * current cash and helipoint balances. While the component is enabled, UpdateValues is subscribed
 * to the stats-changed event, so every label refreshes on any stats change. The popup is pushed
 * onto the shared menu screen stack when opened and popped when hidden, so each open must be
 * matched by exactly one hide.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyCashController : MonoBehaviour {
    public MenuNavigationController menu;
    public Text[] Totalcash;
    public Text[] Totalhelipoints;
    public GameObject cashPopup;
    public GameObject cashButton;
    public InputField input;
    public Text popupcash;
    private int cashvalue;
    private int helipointsvalue;
	// Use this for initialization
	void Start () {
        
        
    }

    void OnEnable()
    {
        GameConstants.GameStat.OnGameStatsChanged += this.UpdateValues;
        this.UpdateValues();
    }
    /// <summary>
    /// Parses the typed amount, and a failed parse leaves helipointsvalue at 0, so the preview
    /// shows 0. Each helipoint is worth 110 cash, so typing "3" displays 330.
    /// </summary>
    public void ValueChanged(string val)
    {
        int.TryParse(val, out helipointsvalue);
        cashvalue = helipointsvalue*110;
        popupcash.text = cashvalue+"";
    }
    void OnDisable()
    {
        GameConstants.GameStat.OnGameStatsChanged -= this.UpdateValues;
    }

    // When game stats are changed this function would be called
    private void UpdateValues()
    {
        foreach(Text x in Totalcash)
        {
            x.text = GameConstants.GameStat.CASH_IN_HAND.ToString();
        }
        foreach(Text y in Totalhelipoints)
        {
            y.text = GameConstants.GameStat.HELIPOINTS_IN_HAND.ToString();
        }
    }

   
    public void OnBuyCashClick(){
        cashPopup.SetActive(true);
        menu.screenStack.Push(cashPopup);
	}
	public void OnCashClick(){
        // The exchange goes through only when the balance covers the requested helipoints, but
        // hidepopup runs either way and closes the popup.
        if (helipointsvalue <= GameConstants.GameStat.HELIPOINTS_IN_HAND)
        {
            GameConstants.GameStat.HELIPOINTS_IN_HAND -= helipointsvalue;
            GameConstants.GameStat.CASH_IN_HAND += cashvalue;
            this.UpdateValues();
            
        }
        hidepopup();
       
    }
    public void hidepopup()
    {
        cashPopup.SetActive(false);
        menu.screenStack.Pop();
    }
}
