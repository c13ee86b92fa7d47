/*
 * Drives the player helicopter: health, score, coins, weapons and collisions. Awake publishes this
 * instance and its shield through GameConstants so other objects, such as Soldier awarding score,
 * can reach the player. Start restores full health, shows the selected model, pools and starts the
 * base cannon plus any selected special weapon, and begins analytics. Each frame Update scales the
 * health bar; when health reaches zero it plays the death effects, hides the helicopter and
 * schedules the game-over screen. Collisions and bombs cost health or stock, and bonus flags take
 * effect only when SetBonusFire is called.
 */
using UnityEngine;
using System.Collections;
using System;

public class Helicopter : ApachePlayer 
{	
	public Blast blastSprite;
		
	public bool isDoubleFire, 
	isTripleFire, 
	isTetraFire,
	isLaserUp, 
	isLaserUpRear,
	isLaserDwn, 
	isLaserDwnRear,
	isBombContinuousUp,
	isBombContinuousDown;
	
	// Bonus Controls
	private int indexBullets = 0,
				indexLaser = 0,
				indexBombContinuousUp = 0,
				indexBombContinuousDwn = 0;
	
	private bool isBulletVelocitySet = false;
	
	private bool isLaserVelocitySet = false;
	
	public GameObject player;
	
	// Special Weapons
	public Bomb bombs;
	public GameObject[] SpecialWeapon;
	public GameObject[] heliObjects;
	public GameObject sheildSprite;
	public PlayerBulletCannon baseCannon;
	public PlayerBulletCannon[] rotatedCannons;

	public Shield playerSheild;
	
	public StartGame gStartGame;
	
	bool isGameOver = false;
	private float laserFireTime = 0.5f;
	
	
	#region Unity Init
	/// <summary>
	/// Registered in Awake so the globals are set before any Start method reads
	/// GameConstants.gPlayer or gShield.
	/// </summary>
	private void Awake() {
		GameConstants.gPlayer = this;
		
		GameConstants.gShield = playerSheild;
	}
	
	private void Start()
	{	
		isGameOver = false;
		
		setDefaultProps();
		
		if(GameConstants.CURRENT_GAME_MODE == GameConstants.SURVIVAL_MODE)
		{
			GAController.ReportEvent(GAController.SurvivalStart);
			StartCoroutine(SurvivalLogs());
		}
		else
		{
			GAController.ReportEvent(string.Format(GAController.LevelPlay,GameConstants.GameLevels.CURRENT_EPISODE, GameConstants.GameLevels.CURRENT_LEVEL));
		}
	}
	
	/// <summary>
	/// Sums frame time and reports one event per 30-second mark. For example, when t passes 30 it
	/// sends the 30 label and moves the limit to 60. When health drops to zero, the loop ends and
	/// reports the end of survival.
	/// </summary>
	IEnumerator SurvivalLogs()
	{
		float t=0;
		float t_lim=30;
		while(healthCurrent > 0)
		{
			t+=Time.deltaTime;
			if(t>=t_lim)
			{
				GAController.ReportEvent(GAController.SurvivalSeconds+((int)t_lim).ToString());
				t_lim+=30;
			}
			yield return null;
		}
		
		GAController.ReportEvent(GAController.SurvivalEnd);
	}
	
	public float getHealthTotal() 
	{
		return healthTotal;
	}
	
	public float getHealthCurrent() 
	{
		return healthCurrent;
	}
	/// <summary>
	/// The argument is subtracted, so a positive value is damage. Every call also triggers the
	/// vibration.
	/// </summary>
	public void setHealthCurrentRelative(float pHealth) 
	{
		healthCurrent -= pHealth;
		
		Util.mHelicopterCollisionVibrator();
	}
	
	public void setHealthCurrentAbs(float pHealth) {
		healthCurrent = pHealth;
	}
	
	
	private void Update() 
	{	
		if(getHealthCurrent()<=GameConstants.TOTAL_HEALTH_PLAYER_PLANE && GameConstants.gHealthFiller != null)
		{
			// The bar's x scale is the fraction of full health: 50 of 100 gives 0.5.
			GameConstants.gHealthFiller.localScale = 
				new Vector3 (
					(getHealthCurrent())/GameConstants.TOTAL_HEALTH_PLAYER_PLANE, 
					1.0f, 
					1.0f);
		}
		else
		{
			setHealthCurrentAbs((GameConstants.TOTAL_HEALTH_PLAYER_PLANE*100)/GameConstants.TOTAL_HEALTH_PLAYER_PLANE);
		}
		
		// The int cast truncates, so any value below 1 counts as dead.
		if((int)healthCurrent<= 0 && !GameConstants.isGameOver)
		{
			GameConstants.gHealthFiller.localScale = Vector3.zero;
			
			CCSoundManager.playSound(CCSoundManager.SoundEnum.GAME_OVER);
			
			Blast b = ObjectPool.Spawn<Blast>(blastSprite);
			b.transform.position = transform.position;
			b.Play();
            
			// The local flag makes the game-over call get scheduled once. Deactivating this object
			// also stops further Update calls.
			if(!isGameOver)
			{
				isGameOver = true;
				// Deactivating stops SurvivalLogs before its loop ends, so survival's end is reported here.
				if(GameConstants.CURRENT_GAME_MODE == GameConstants.SURVIVAL_MODE)
					GAController.ReportEvent(GAController.SurvivalEnd);
				gameObject.SetActive(false);			
				// The game-over screen opens one second after the explosion, not in the same
				// frame.
				LeanTween.delayedCall(1,(obj) => {
					
                    gStartGame.onGameOver(false);
				});
			}
			
			hideLaserWeapon();
		}
	}
	
	void hideLaserWeapon()
	{
	}
	
	#endregion
	
	#region AirDefender Delegates
	
	/// <summary>
	/// Drops a pooled bomb aimed 200 units ahead of the helicopter on x, at y 30 and z -10, and
	/// uses up one bomb from the stored stock.
	/// </summary>
	public void OnBombsPressed() 
	{
			GameConstants.GameStat.PLAYER_BOMB--;
			
			Vector3 pos = gameObject.transform.position;
			float dstX = pos.x + 200;
			float dstY = 30.0f;
			float dstZ = -10;
			
			Bomb bomb = ObjectPool.Spawn<Bomb>(bombs);
			bomb.transform.position = gameObject.transform.position;
			bomb.Init();
			bomb.Play(dstX, dstY, dstZ);
	}
	#endregion
	#region Health Logic
	
	public override int getScore()
	{
		return score;
	}
	
	/// <summary>
	/// The value is added to the running score rather than replacing it, and the HUD text is
	/// rebuilt at once. Survival mode omits the level/episode suffix.
	/// </summary>
	public override void setScore(int pScore)
	{	
		score += pScore;
		
		if(GameConstants.CURRENT_GAME_MODE != GameConstants.SURVIVAL_MODE)
			GameConstants.gChangeableTextScore.text = "SCORE: " + getScore() + " Level:"+GameConstants.GameLevels.CURRENT_LEVEL+"/"+GameConstants.GameLevels.CURRENT_EPISODE;
		else
		{
			GameConstants.gChangeableTextScore.text = "SCORE: " + getScore();
		}
	}
	
	public override void setCoins(int pcoins)
	{
		coins += pcoins;
	}
	
	public override int getCoins()
	{		
		return coins;
	}
	#endregion
	#region Set Bonus Power Ups
	

	/// <summary>
	/// Values 1 to 3 of SELECTED_COPTER show heliObjects[0] to [2] and hide the other two. Any
	/// other value leaves all three as they are. The shield shows only while shield stock is above
	/// zero, and the global isShield flag it sets decides in OnCollisionEnter whether hits reach
	/// health.
	/// </summary>
	private void setDefaultProps() {
		healthTotal = GameConstants.TOTAL_HEALTH_PLAYER_PLANE;
		healthCurrent = healthTotal;

		switch(GameConstants.SELECTED_COPTER) {
		case 1:
			heliObjects[0].SetActive(true);
			heliObjects[1].SetActive(false);
			heliObjects[2].SetActive(false);
			if(GameConstants.GameStat.PLAYER_SHEILD > 0) {
				sheildSprite.SetActive(true);
				GameConstants.isShield = true;
			}
			
			break;
		
		case 2:
			heliObjects[1].SetActive(true);			
			heliObjects[0].SetActive(false);
			heliObjects[2].SetActive(false);
			if(GameConstants.GameStat.PLAYER_SHEILD > 0) {
				sheildSprite.SetActive(true);
				GameConstants.isShield = true;
			}
		
			break;
		
		case 3:
			heliObjects[2].SetActive(true);
			heliObjects[1].SetActive(false);
			heliObjects[0].SetActive(false);
			if(GameConstants.GameStat.PLAYER_SHEILD > 0) {
				sheildSprite.SetActive(true);
				GameConstants.isShield = true;
			}
			
			break;
		default:
			break;
		}
		
		// Each weapon creates the bullet pool from its first child's cannon prefab before setting
		// IsFiring, so spawned shots have a pool to draw from. Weapons with two child cannons
		// start both. DEATH_RAY and LASER are only activated here.
		if(GameConstants.SELECTED_WEAPON > 0) {
			
			if(GameConstants.Weapons.APACHE_MISSILES == GameConstants.SELECTED_WEAPON)
			{
				SpecialWeapon[0].SetActive(true);
				
				ObjectPool.CreatePool<Bullet>(SpecialWeapon[0].transform.GetChild(0).gameObject.GetComponent<PlayerBulletCannon>().prefab);
				SpecialWeapon[0].transform.GetChild(0).gameObject.GetComponent<Cannon>().IsFiring = true;
				SpecialWeapon[0].transform.GetChild(1).gameObject.GetComponent<Cannon>().IsFiring = true;
				
				CCSoundManager.playSound(CCSoundManager.SoundEnum.APACHE_MISSLE);
			}
			else if(GameConstants.Weapons.PLASMA_CANNON == GameConstants.SELECTED_WEAPON) {
				SpecialWeapon[1].SetActive(true);
				
				ObjectPool.CreatePool<Bullet>(SpecialWeapon[1].transform.GetChild(0).gameObject.GetComponent<PlayerBulletCannon>().prefab);
				SpecialWeapon[1].GetComponentInChildren<Cannon>().IsFiring = true;
				
				CCSoundManager.playSound(CCSoundManager.SoundEnum.PLASMA_CANNON);
			}
			else if(GameConstants.Weapons.AGM_BANSHEE == GameConstants.SELECTED_WEAPON) {
				SpecialWeapon[2].SetActive(true);
				
				ObjectPool.CreatePool<Bullet>(SpecialWeapon[2].transform.GetChild(0).gameObject.GetComponent<PlayerBulletCannon>().prefab);

				SpecialWeapon[2].transform.GetChild(0).gameObject.GetComponent<Cannon>().IsFiring = true;
				SpecialWeapon[2].transform.GetChild(1).gameObject.GetComponent<Cannon>().IsFiring = true;
			}
			else if(GameConstants.Weapons.MICRO_MISSILES == GameConstants.SELECTED_WEAPON) {
				SpecialWeapon[3].SetActive(true);
				
				ObjectPool.CreatePool<Bullet>(SpecialWeapon[3].transform.GetChild(0).gameObject.GetComponent<PlayerBulletCannon>().prefab);
				SpecialWeapon[3].GetComponentInChildren<Cannon>().IsFiring = true;
			}
			else if(GameConstants.Weapons.DISRUPTER == GameConstants.SELECTED_WEAPON) {
				SpecialWeapon[4].SetActive(true);
				
				ObjectPool.CreatePool<Bullet>(SpecialWeapon[4].transform.GetChild(0).gameObject.GetComponent<PlayerBulletCannon>().prefab);
				
				SpecialWeapon[4].GetComponentInChildren<Cannon>().IsFiring = true;
			}
			else if(GameConstants.Weapons.PULSE_CANNON == GameConstants.SELECTED_WEAPON) {
				SpecialWeapon[5].SetActive(true);
				
				ObjectPool.CreatePool<Bullet>(SpecialWeapon[5].transform.GetChild(0).gameObject.GetComponent<PlayerBulletCannon>().prefab);
				SpecialWeapon[5].GetComponentInChildren<Cannon>().IsFiring = true;
			}
			else if(GameConstants.Weapons.PLASMA_ARRAY == GameConstants.SELECTED_WEAPON) {
				SpecialWeapon[6].SetActive(true);
				
				ObjectPool.CreatePool<Bullet>(SpecialWeapon[6].transform.GetChild(0).gameObject.GetComponent<PlayerBulletCannon>().prefab);
				
				SpecialWeapon[6].GetComponentInChildren<Cannon>().IsFiring = true;
			}
			else if(GameConstants.Weapons.DEATH_RAY == GameConstants.SELECTED_WEAPON) {
				SpecialWeapon[7].SetActive(true);
			}
			else if(GameConstants.Weapons.LASER == GameConstants.SELECTED_WEAPON) {
				SpecialWeapon[8].SetActive(true);
			}
			
		}
		
		// The base cannon is pooled and firing whatever special weapon is chosen.
		ObjectPool.CreatePool<Bullet>(baseCannon.prefab);
		baseCannon.cannon.IsFiring = true;
	}
	
	/// <summary>
	/// The fire modes take priority in order: tetra over triple over double. So tetra and double
	/// both set gives fireMod 3. rotatedCannons index 0 is up, 1 is down, 2 is up-rear and 3 is
	/// down-rear, and each flag switches its cannon on or off.
	/// </summary>
	public void SetBonusFire() {
		if(isTetraFire) {
			baseCannon.fireMod = 3;
		}
		else if(isTripleFire) {
			baseCannon.fireMod = 2;
		}
		else if(isDoubleFire) {
			baseCannon.fireMod = 1;
		}
		else {
			baseCannon.fireMod = 0;
		}

		if(isLaserUp) {
			rotatedCannons[0].cannon.IsFiring = true;
		} else {
			rotatedCannons[0].cannon.IsFiring = false;
		}

		if(isLaserUpRear) {
			rotatedCannons[2].cannon.IsFiring = true;
		} else {
			rotatedCannons[2].cannon.IsFiring = false;
		}

		if(isLaserDwn) {
			rotatedCannons[1].cannon.IsFiring = true;
		} else {
			rotatedCannons[1].cannon.IsFiring = false;
		}

		if(isLaserDwnRear) {
			rotatedCannons[3].cannon.IsFiring = true;
		} else {
			rotatedCannons[3].cannon.IsFiring = false;
		}
	}
	#endregion
	#region Animate
	/// <summary>
	/// Tints the model for the selected copter red and restores white after 0.2 seconds. Any other
	/// selection does nothing.
	/// </summary>
	public void hitAnimate() {
		switch(GameConstants.SELECTED_COPTER) {
		case 1:
			if(heliObjects[0] != null) {
				heliObjects[0].GetComponent<tk2dSprite>().color = Color.red;
				LeanTween.delayedCall(0.2f, (obj) => {
					heliObjects[0].GetComponent<tk2dSprite>().color = Color.white;
				});
			}				
			break;
		
		case 2:
			if(heliObjects[1] != null) {
				heliObjects[1].GetComponent<tk2dSprite>().color = Color.red;
				LeanTween.delayedCall(0.2f, (obj) => {
					heliObjects[1].GetComponent<tk2dSprite>().color = Color.white;
				});
			}
			break;
		
		case 3:
			if(heliObjects[2] != null) {
				heliObjects[2].GetComponent<tk2dSprite>().color = Color.red;
				LeanTween.delayedCall(0.2f, (obj) => {
					heliObjects[2].GetComponent<tk2dSprite>().color = Color.white;
				});
			}
			break;
		default:
			break;
		}
		
	}
	
	/// <summary>
	/// Deals 50 damage to every enemy plane, artillery unit and soldier in the scene, which is more
	/// than a soldier's 10 health. It then flies the player to (680, 250, -10) over five seconds
	/// before calling levelFinished.
	/// </summary>
	public void levelFinishedAnimation(Action levelFinished) {
		EnemyPlanes[] planes = GameObject.FindObjectsOfType<EnemyPlanes>();
		foreach(EnemyPlanes plane in planes) {
			plane.DoDamage(50);
		}
		EnemyArtillery[] vehicles = GameObject.FindObjectsOfType<EnemyArtillery>();
		foreach(EnemyArtillery vehicle in vehicles) {
			vehicle.DoDamage(50);
		}
		Soldier[] soldiers = GameObject.FindObjectsOfType<Soldier>();
		foreach(Soldier s in soldiers) {
			s.DoDamage(50);
		}
		LeanTween.move(player, new Vector3(680, 250, -10), 5.0f).setOnComplete(levelFinished);
	}
	
	/// <summary>
	/// Subtracting a full health bar brings health to zero or below, so the next Update runs the
	/// game-over path.
	/// </summary>
	public void destroyAnimate() {
		setHealthCurrentRelative(GameConstants.TOTAL_HEALTH_PLAYER_PLANE);
	}
	#endregion
	#region Heli Points
	
	public override int getHeliPoints()
	{
		return heliPoints;
	}
	
	public override void setHeliPoints(int pHeliPoints)
	{	
		heliPoints += pHeliPoints;
	}
	
	#endregion
	
	private void showAdsViewOnScreen() {
	}
	
	private void hideAdsViewOnScreen()
	{
	}
	
	/// <summary>
	/// An enemy plane costs 10 health and is destroyed, and a soldier costs 5 and is destroyed. Any
	/// other Enemy-tagged object that matches no later branch deals 0. With the shield active, the
	/// shield takes the damage instead and the model does not flash.
	/// </summary>
	void OnCollisionEnter(Collision collision) {
		
		if(collision.gameObject.CompareTag("Enemy"))
		{
			EnemyPlanes enemy=collision.gameObject.GetComponent<EnemyPlanes>();
			int damage = 0;
			if(enemy!=null)
			{
				enemy.destroyAnimate(true, false);
				damage = 10;
			}
			else
			{
				Soldier soldier = collision.gameObject.GetComponent<Soldier>();
				if(soldier!=null) {
					soldier.destroyAnimate();
					damage = 5;
				}
				else if(collision.gameObject.tag.Equals(GameConstants.TAG_LASER)) {
					damage = 10;
				}
			}
			
			if(GameConstants.isShield) {
				GameConstants.gShield.handleCollision(damage);
			}
			else {
				setHealthCurrentRelative(damage);
				hitAnimate();
			}
		}
		else if(collision.gameObject.CompareTag(GameConstants.TAG_LASER)) {
			// Objects tagged as lasers always deal 10.
			if(GameConstants.isShield) {
				GameConstants.gShield.handleCollision(10);
			}
			else {
				setHealthCurrentRelative(10);
				hitAnimate();
			}
		}
	}
}
