/*
 * Controls a ground soldier that runs across the screen and dies from damage or when the level is
 * cleared. Start sets health to 10, computes its coin award and starts a tween that walks it from
 * the right edge to x 0. DoDamage or a cleared level leads to destroyAnimate, which pays coins,
 * spawns blast effects and floats a score text.
 */
using UnityEngine;

public class Soldier : EnemyEarth 
{
	public float health;
	public float healthBase;
	
	public int soldierKillCoins;
	
	public GameObject scoreText;

	public BlastParticle blastParticle;
	
	private bool isMovingBool;
	
	void Start () {
		setDefaultProps();
	}
	
	public void fire() {
	}
	
	
	public override void startFiring() {
		return;
	}
	
	void Update() 
	{
		// Because destroyAnimate deactivates the object, this runs once per soldier. No coins are
		// paid, since the level is already cleared.
		if(GameConstants.isLevelCleared)
		{
			if(gameObject.activeSelf)
				destroyAnimate();
		}
	}
	
	public override void startMoving()
    {
		const float posStoodX = 0.0f;
				
        // Random.Range with ints excludes the maximum, so the start x falls between 640 and 689.
        float startX = 640.0f + UnityEngine.Random.Range(0, 50);
		float startY = 20.0f;
		gameObject.transform.position = new Vector3(startX, startY, transform.position.z);
		gameObject.SetActive(true);

        isMovingBool = true;

	    // Cancelling first stops any earlier tween on this object from still moving or hiding it.
	    LeanTween.cancel(gameObject);
		
		// The walk takes a random 4 to 8 seconds. A soldier that reaches x 0 alive is hidden
		// without coins or effects.
		LeanTween.moveX(gameObject, posStoodX, UnityEngine.Random.Range(4.0f, 8.0f)).setOnComplete((obj) => {
			
			gameObject.SetActive(false);
			isMovingBool = false;
			
		});	
	}
	
	public override bool isFiring()
    {
        return false;
    }
	
	public override bool isMoving()
	{
		return isMovingBool;
	}
	
	public override void stopFiring()
	{
	}
	
	public override void stopMoving()
    {
        isMovingBool = false;
		
    }
	
	public void reset()
    {
		setHealthProps();
    }
	
	public void setVisible(bool pVisible)
	{
		if(pVisible==false)
		{
			stopMoving();
			destroyAnimate();
		}
	}
	
	public void setVisible(bool pVisible, bool destroy)
	{
	}
	
	/// <summary>
	/// setHealthProps must run before calculateKillCoinsAward, which reads healthTotal.
	/// </summary>
	private void setDefaultProps() {
		setHealthProps();
		calculateKillCoinsAward();
		startMoving();
		fire();
	}
	
	private void calculateKillCoinsAward() 
	{
		// Adding 0.5 before the int cast rounds the result rather than truncating it.
		soldierKillCoins = (int)(((healthTotal + 5) * 5 )/ 100 + 0.5f);
		
		Debug.Log("Enemy Solder Kill Coins " + soldierKillCoins);
	}
		
	#region Health Logic
	
	public void setHealthProps()
	{
		healthTotal = 10;
		healthCurrent = healthTotal;
		health = healthCurrent;
		healthBase = healthTotal;
	}
	
	/// <summary>
	/// Damage reduces health, not healthCurrent, so destroyAnimate's healthCurrent&gt;0 check still
	/// pays coins on this kill.
	/// </summary>
	public void DoDamage(int damage)
	{
		health -= damage;
		if (health <= 0)
		{
			setVisible(false);
			// The player gains 5 score per soldier kill, on top of coins paid in destroyAnimate.
			GameConstants.gPlayer.setScore(5);
			
			CCSoundManager.playSound(CCSoundManager.SoundEnum.SOLDIER_DIE);
		}
	}
	
	public void destroyAnimate()
	{
		if(!GameConstants.isLevelCleared && healthCurrent>0)
			GameConstants.gPlayer.setCoins(soldierKillCoins);
		
		gameObject.SetActive(false);
			
			Blast b = ObjectPool.Spawn<Blast>(blastSprite);
			b.transform.position = transform.position;
			b.Play();
			
			if(blastParticle != null) {
				BlastParticle bp = ObjectPool.Spawn<BlastParticle>(blastParticle);
				bp.init();
				bp.transform.position = transform.position;
				bp.playParticle();	
			}		
		
		// A fresh score text is instantiated at the soldier, rises to y 460 over two seconds and
		// is then destroyed.
		GameObject ScoreTxt = Instantiate(scoreText);
		ScoreTxt.transform.position = transform.position;
		LeanTween.move(ScoreTxt, new Vector3(transform.position.x,460.0f,-10), 2.0f).onComplete = () => {
			
			Destroy(ScoreTxt);
		};
	}
	
	#endregion
}
