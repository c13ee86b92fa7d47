/*
 * A ground artillery enemy that enters from the right, drives left and keeps its barrel aimed at
 * the player. startMoving places it at x 640 to 839 and y 40, rolls its health and gives it a
 * leftward speed of 50 to 149. Update then moves it using its own velocity and acceleration
 * fields. DoDamage lowers healthCurrentLocal, and at zero or below hides the enemy through
 * setVisible(false), which plays the destruction sound and runs destroyAnimate to pay coins, spawn
 * the blast effects and float a score text. The enemy also hides silently once it passes x 0, and
 * with animation when the level is cleared.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class EnemyArtillery : EnemyEarth
{
	public bool isBoss;
	private float strikeFactor;
	private Bullet bullet;
	public GameObject scoreText;
	/// <summary>
	/// The local copies are the values DoDamage counts down; the inherited healthCurrent is not
	/// reduced by damage here.
	/// </summary>
	public float healthCurrentLocal, healthTotalLocal;
	public BlastParticle blastParticle;
	public int enemyArtilleryKillCoins;
	private bool isEnemyTank;
	private Vector3 Velocity = Vector3.zero;
	private Vector3 Acceleration = Vector3.zero;
	/// <summary>
	/// Movement in Update is applied only while this is true; any setVelocity call turns it on and
	/// resetVelocity turns it off.
	/// </summary>
	private bool UseVelocity = false;
	public Transform barrel;
	public PlayerBulletCannon baseCannon;
	
	// Use this for initialization
	void Start () {
		this.setDefaultProps ();
	}
		
	public float getStrikeFactor() {
		return this.strikeFactor;
	}

	public float getWidth() {
		return this.GetComponent<Collider>().bounds.size.x;
	}

	public float getHeight() {
		return this.GetComponent<Collider>().bounds.size.y;
	}

	public void setVelocityX(float x) {
		Velocity.x = x;
		UseVelocity = true;
	}

	public void setVelocityY(float y) {
		Velocity.y = y;
		UseVelocity = true;
	}

	public void resetVelocity() {
		UseVelocity= false;
		Velocity = Vector3.zero;
	}

	public void setAccelerationY(float y) {
		Acceleration.y = y;
	}

	public void setAccelerationX(float x) {
		Acceleration.x = x;
	}

	public void resetAcceleration() {
		Acceleration = Vector3.zero;
	}
		
	public void fire () {
	}

	public override bool isFiring () {
		return false;
	}
		
	public void reset() {
		this.setHealthProps ();
		this.resetVelocity ();
	}

	public override void startFiring () {
	}

	public override void stopFiring () {
	}

	public override void startMoving () {
		float x = 640+UnityEngine.Random.Range(0,200);
		float y = 40;
		if(this.isEnemyTank) {
		}
		this.transform.position = new Vector3 (x, y,this.transform.position.z);
		// reset must come before setVelocityX, because it zeroes the velocity and turns movement
		// off.
		this.reset ();
		this.setVelocityX (-UnityEngine.Random.Range(50,150));
		this.setVisible (true);
	}

	public override void stopMoving () {
	}

	public override bool isMoving () {
		return false;
	}

	/// <summary>
	/// Sound and destroyAnimate run only on a change from active to hidden, so hiding an already
	/// hidden enemy, or showing one, does neither.
	/// </summary>
	public void setVisible(bool pVisible) {
		if(this.gameObject.activeSelf && pVisible == false) {
			CCSoundManager.playSound (CCSoundManager.SoundEnum.ENEMYPLANE_DESTROYED);
			destroyAnimate ();
		}
		this.gameObject.SetActive (pVisible);
	}

	/// <summary>
	/// This overload only toggles the object; Update uses it to hide without sound, calling
	/// destroyAnimate itself when the level is cleared.
	/// </summary>
	public void setVisible(bool pVisible, bool destroyAnimate) {
		this.gameObject.SetActive (pVisible);
	}

	// Update is called once per frame
	void Update () {
		if (GameConstants.isLevelCleared && this.gameObject.activeSelf) {
			destroyAnimate();
			this.setVisible (false, false);
		}	
	
		if (this.transform.position.x < 0) {
			this.setVisible (false, false);
		}
		//point at gPlayer
		float angle = Mathf.Atan2 (GameConstants.gPlayer.transform.position.y - this.transform.position.y, GameConstants.gPlayer.transform.position.x - this.transform.position.x) * 180 / Mathf.PI;
		barrel.rotation = Quaternion.Euler (0, 0, angle - 90);
		if (this.UseVelocity) {
			// Translate moves in local space. Velocity is updated after the move, so this frame's
			// acceleration first shows in the next frame's step.
			this.transform.Translate (this.Velocity * Time.deltaTime);
			this.Velocity += this.Acceleration * Time.deltaTime;
		}
	}

	public void setEnemyTank(bool isEnemyTank) {
		this.isEnemyTank = isEnemyTank;
	}
	
	void setDefaultProps() {
		this.setHealthProps ();
		// Coins depend on healthTotal and strikeFactor, so they must be computed after
		// setHealthProps. They are worked out only here, and reset does not recompute them.
		this.calculateKillCoinsAward ();
		this.baseCannon.cannon.IsFiring = true;
	}

	private void setHealthProps() {
		int index = 0;
		// At a score of 200 or less, the integer Range picks index 0 to 3, the first four entries;
		// above that, any entry may be picked.
		if (GameConstants.gPlayer.getScore () <= 200) {
			index = UnityEngine.Random.Range (0, 4);
		} else {
			index = UnityEngine.Random.Range (0, GameConstants.TOTAL_HEALTH_ARTILLERY.Length);
		}
		this.healthTotal = GameConstants.TOTAL_HEALTH_ARTILLERY [index];
		this.healthCurrent = this.healthTotal;
		this.strikeFactor = 40;
		this.healthCurrentLocal = this.healthCurrent;
		this.healthTotalLocal = this.healthTotal;
	}

	private void calculateKillCoinsAward() {
		// Adding 0.5 before truncating rounds to the nearest coin: a total of 60 plus 40 gives 100
		// × 0.05 + 0.5 = 5.5, which becomes 5.
		this.enemyArtilleryKillCoins = (int)((this.healthTotal + this.strikeFactor) * 5.0f/100 + .5f);
	}

	public void resetDiffLevel() {
		int index = 0;
		if (GameConstants.gPlayer.getScore () <= 200) {
			index = UnityEngine.Random.Range (0, 4);
		} else {
			// Unlike setHealthProps, above a score of 200 this draws only from index 3 upward and
			// leaves strikeFactor unchanged.
			index = UnityEngine.Random.Range (3, GameConstants.TOTAL_HEALTH_ARTILLERY.Length);
		}
		this.healthTotal = GameConstants.TOTAL_HEALTH_ARTILLERY [index];
		this.healthCurrent = this.healthTotal;
		this.healthCurrentLocal = this.healthCurrent;
		this.healthTotalLocal = this.healthTotal;
	}

	public void destroyAnimate() {
		// Coins are paid only while the level is still running and the inherited healthCurrent is
		// above zero.
		if (!GameConstants.isLevelCleared && this.healthCurrent > 0) {
			GameConstants.gPlayer.setCoins (this.enemyArtilleryKillCoins);
		}
		Blast blast = ObjectPool.Spawn<Blast>(this.blastSprite);
		blast.transform.position = this.transform.position;
		blast.Play();
		if (blastParticle != null) {
			BlastParticle particle = ObjectPool.Spawn<BlastParticle>(blastParticle);
			particle.init();
			particle.transform.position = this.transform.position;
			particle.playParticle();
		}
		GameObject ScoreTxt = Instantiate(scoreText);
		ScoreTxt.transform.position = this.transform.position;
		// The score text floats to y 460 over two seconds and is destroyed when the tween
		// completes.
		LeanTween.move(ScoreTxt, new Vector3(transform.position.x, 460, -10), 2f).onComplete = delegate {
			Destroy (ScoreTxt);
		};
	}

	public void clearEntityModifiers() {
		this.StopAllCoroutines ();
	}

	public void DoDamage(int damage) {
		this.healthCurrentLocal -= damage;
		// The active check stops a second lethal hit on an already hidden enemy from adding score
		// again.
		if (this.healthCurrentLocal <= 0 && this.gameObject.activeSelf) {
			this.setVisible (false);
			GameConstants.gPlayer.setScore (20);
		} else {
			this.hitAnimate ();
		}
	}

	public void hitAnimate() {
		// The hit sprite shows for 0.2 seconds on each non-lethal hit.
		this.hitSprite.transform.gameObject.SetActive (true);
		LeanTween.delayedCall(0.2f, (obj) => {
			this.hitSprite.transform.gameObject.SetActive (false);
		});
	}
}
