/*
 * Tracks the player's shield health, which is pooled from the stored shield count times a
 * per-shield factor, and reduces it on each collision. Every hit flashes the sprite, redraws the
 * on-screen count and filler, and stores the remaining health and count. At zero health the shield
 * is switched off.
 */
using UnityEngine;

public class Shield : MonoBehaviour {

	public float healtTotal;
	public float healthCurrent;
    tk2dSprite sprite;

	// Use this for initialization
	void Start () {

		GameConstants.TOTAL_HEALTH_SHIELD = GameConstants.GameStat.PLAYER_SHEILD * GameConstants.GameStore.SHIELD_HEALTH_FACTOR;
		setDefaultProps ();
	}

	void setDefaultProps()
	{
		healtTotal = GameConstants.TOTAL_HEALTH_SHIELD;
		healthCurrent = healtTotal;
        sprite = this.GetComponent<tk2dSprite>();

    }

    public void setHealthCurrentRelative(float pHealth)
	{
		healthCurrent -= pHealth;
	}


    public void saveRemainingShieldInPreferences()
    {
        CCPreferenceManager.getInstance().setStorePreferences("shield", (int)getHealthCurrent());
        // Reads back the count text, so it must run after that text is updated, as
        // setShieldCountOnScreen does.
        GameConstants.GameStat.PLAYER_SHEILD = int.Parse(GameConstants.gShieldCount.text);
    }
    public float getHealthCurrent()
    {

        return healthCurrent;
    }

    public void hitAnimate()
    {
        LeanTween.cancel(this.gameObject);
        LeanTween.value(this.gameObject, Color.white, new Color(1, 0, 0), 0.3f).setOnUpdate((Color obj) => {
            sprite.color = obj;
        }).setLoopPingPong().setLoopOnce().setOnComplete((obj2) => {
            sprite.color = Color.white;
        });
    }
    public void handleCollision(float strikefactor)
	{
		setHealthCurrentRelative(strikefactor);
        hitAnimate();
        setShieldCountOnScreen();
        if (healthCurrent <= 0)
		{
            GameConstants.isShield = false;
			gameObject.SetActive(false);
		}
	}
    private void setShieldCountOnScreen()
    {
            // The count is health per 100 rounded up: 250 gives 3 and 200 gives 2. The filler uses
            // the remainder, so 250 gives (249 % 100 - 3)/100 = 0.46.
            GameConstants.gShieldFiller.localScale=new Vector3(((healthCurrent-1) % 100  - 3)/100, 1, 1);
        if (healthCurrent % 100 > 0)
        {
            GameConstants.gShieldCount.text = string.Empty + (int)(healthCurrent / 100 + 1);
			saveRemainingShieldInPreferences();
        }
        else
        {
            GameConstants.gShieldCount.text = string.Empty + (int)(healthCurrent / 100);
            saveRemainingShieldInPreferences();
        }
    }
}
