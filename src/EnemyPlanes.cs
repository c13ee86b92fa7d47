/*
 * Pooled enemy aircraft. Init places it, restores health and the kill reward, and starts its
 * cannon. Update moves it by an optional velocity and acceleration, hides it once it passes the
 * left edge, and explodes it when the level is cleared. DoDamage lowers healthCurrentLocal and
 * either flashes the hit sprite or calls destroyAnimate, which awards coins, plays effects and
 * hides the plane. Hiding goes through setVisible(false), which stops tweens, velocity and
 * coroutines before deactivating the object, so a hidden plane is left at rest.
 */
using UnityEngine;

public class EnemyPlanes : EnemyAir, IFireable {


    /// <summary>
    /// Damage is taken from this copy, while healthCurrent keeps the full value.
    /// </summary>
    public float healthCurrentLocal;
	
	public float healthTotalLocal;
	
	public float mElapsedFireSeconds;
	
	public int enemyAirKillScore;
	
	public GameObject scoreText;
	
	public bool fired;
	
	public bool isDestroyed;

	public bool isModifierStarted;

    public int planeIndex;

    public int moveTypeIndex;

    public EnemyPlanes() 
	{
	}

    /// <summary>
    /// Velocity and acceleration are applied in Update only while this is true; the velocity
    /// setters turn it on and resetVelocity turns it off.
    /// </summary>
    private bool UseVelocity;

    private Vector3 Velocity = Vector3.zero;

    private Vector3 Acceleration = Vector3.zero;

	
	/// <summary>
	/// Moves the plane to (pX, pY), restores health to 20 and recomputes the kill award, switches
	/// off velocity motion, and starts the cannon at a random rate of fire between 1 and 1.5.
	/// Acceleration keeps its previous value.
	/// </summary>
	public void Init(float pX, float pY, int pMoveIndex) 
	{
		transform.position = new Vector3 (pX, pY);

        moveTypeIndex = pMoveIndex;

        setDefaultProps();
        startMoving();

        this.UseVelocity = false;

        this.Velocity = Vector3.zero;

        this.baseCannon.cannon.IsFiring = true;

        this.baseCannon.cannon.rateOfFire = Random.Range(1f, 1.5f);
	}
	
	public float getWidth() {
		return GetComponent<Collider>().bounds.size.x;
	}
	
	public float getHeight() {
		return GetComponent<Collider>().bounds.size.y  ;
	}

    /// <summary>
    /// Setting either axis enables velocity motion; the other axis keeps its previous value.
    /// </summary>
    public void setVelocityX(float x)
    {
        this.Velocity.x = x;
        this.UseVelocity = true;

    }

    public void setVelocityY(float y)
    {
        this.Velocity.y = y;
        this.UseVelocity = true;

    }

    /// <summary>
    /// Acceleration is not cleared here; call resetAcceleration as well, or it takes effect again
    /// the next time velocity is enabled.
    /// </summary>
    public void resetVelocity()
    {
        this.UseVelocity = false;
        this.Velocity = Vector3.zero;
    }

    public void setAccelerationY(float y) { 
		this.Acceleration.y = y;
	}
    public void setAccelerationX(float x)
    {
        this.Acceleration.x = x;
    }

    public void resetAcceleration() 
    {
        this.Acceleration = Vector3.zero;
	}
	
	/// <summary>
	/// Does nothing while the bullet is already in flight. Otherwise it tweens the bullet to world
	/// (0, 0) over 1 to 1.5 seconds, then hides it and clears isModifierStarted so it can fire
	/// again.
	/// </summary>
	public void fire() {
		Bullet bullet = mBullet;
		if (bullet != null && !bullet.isModifierStarted) {

            Vector2 pToGo = new Vector2(0, 0);
				
			LeanTween.move (bullet.gameObject, pToGo, UnityEngine.Random.Range(1f,1.5f)).setOnComplete ((object obj)=>{
				bullet.isModifierStarted = false;
				bullet.setVisible (false);
				
			});
			bullet.isModifierStarted = true;
			
		}
	}

    public override void startFiring() {
    }

    public override void stopFiring() {
    }

    public override bool isFiring() {
        return false;
    }

    public override void startMoving() {
    }

    /// <summary>
    /// Cancels every LeanTween on this GameObject, stops velocity motion and stops all coroutines.
    /// </summary>
    public override void stopMoving() {
        LeanTween.cancel(gameObject);
        resetVelocity();
        clearEntityModifiers();
    }

    public override bool isMoving() {
        return false;
    }

    public void reset() {
        setHealthProps();
        resetVelocity();
    }

    /// <summary>
    /// Hiding always stops movement first, so a plane that is reused does not keep tweening.
    /// </summary>
    public override void setVisible(bool pVisible) {
		if (pVisible == false) {
			fired = false;
			stopMoving();
		}
        base.setVisible(pVisible);
    }
    void Update() {
		
		// When the level is cleared, every visible plane explodes without awarding coins.
		if ( GameConstants.isLevelCleared && gameObject.GetComponent<Renderer>().enabled)
        {
			destroyAnimate(false, true);
		}

        // Once its right edge is left of x = 0, the plane is hidden and getNextPlane can hand it
        // out again.
        if (transform.position.x + getWidth() < 0 && gameObject.activeSelf) {
            clearEntityModifiers();
            resetVelocity();
            setVisible(false);
            isModifierStarted = false;
		}

        // Position is stepped before velocity. With Velocity (-5, 0), Acceleration (0, -2) and
        // deltaTime 0.1, the plane moves 0.5 left in its own space and Velocity becomes (-5,
        // -0.2).
        if (UseVelocity)
        {
            this.transform.Translate(this.Velocity * Time.deltaTime);
            this.Velocity += Acceleration * Time.deltaTime;
        }
    }

    private void setDefaultProps() {
        setHealthProps();
        calculateKillCoinsAward();
    }

    private void setHealthProps() {
        healthTotal = 20;

		healthCurrent = healthTotal;

		healthCurrentLocal = healthCurrent;

		healthTotalLocal = healthTotal;

    }
	
	private void calculateKillCoinsAward() {
		// With the default health of 20: (20 + 10) × 5 / 100 = 1.5, plus 0.5, truncates to 2.
		// setHealth does not recompute this.
		enemyAirKillScore = (int) (((healthTotal + 10) * 5) / 100 + 0.5);
		Debug.Log("Enemy Planes Kill Coins " + enemyAirKillScore);
	}
	
	
	
	/// <summary>
	/// Coins are awarded only when the player caused the destruction outside survival mode. Effects
	/// and hiding happen in every case, and isDestroyed is cleared 0.3 s later.
	/// </summary>
	public void destroyAnimate(bool isPlayerDestroyedIt, bool showScore = true) 
    {	
		if (isPlayerDestroyedIt & GameConstants.CURRENT_GAME_MODE != GameConstants.GameMode.SURVIVAL) 
        {
			GameConstants.gPlayer.setCoins(enemyAirKillScore);
			
		}
		if (showScore)
        {
			animateScore();
		}

		CCSoundManager.playSound(CCSoundManager.SoundEnum.ENEMYPLANE_DESTROYED);
		hitSprite.gameObject.SetActive(false);
        Blast blast = ObjectPool.Spawn(blastSprite);
		blast.transform.position = this.transform.position;

		blast.Play();

		BlastParticle blastParticle = ObjectPool.Spawn (this.blastParticle);

        blastParticle.init();

        blastParticle.transform.position = this.transform.position ;

        blastParticle.playParticle();

        isModifierStarted = false;

        setVisible(false);

		LeanTween.delayedCall(0.3f, (object obj )=>{ isDestroyed = false; });
	}
	
	/// <summary>
	/// A copy of scoreText rises to local Y 460 over 2 seconds while its green channel and scale
	/// tween, and it is destroyed when the move ends.
	/// </summary>
	void animateScore() {
		GameObject ScoreTxt = GameObject.Instantiate(scoreText);
        ScoreTxt.transform.localPosition = (this.gameObject.transform.localPosition);
		
		Color ScoreTextColor = ScoreTxt.GetComponent<TextMesh>().color;
		
		LeanTween.value(ScoreTxt, (float val) => { ScoreTxt.GetComponent<TextMesh>().color = new Color(ScoreTextColor.r, val, ScoreTextColor.b, ScoreTextColor.a);}, 140, 250, 2.0f);
		LeanTween.scale(ScoreTxt, new Vector3(1, 1, 1), 2.0f);
		LeanTween.moveLocalY(ScoreTxt, 460, 2.0f).onComplete = () => 
		{ 
			GameObject.Destroy(ScoreTxt);
		};
	}
	
	/// <summary>
	/// Shows the hit sprite for 0.2 seconds.
	/// </summary>
	public void hitAnimate() {
        hitSprite.gameObject.SetActive(true);
        LeanTween.delayedCall(0.2f, (object obj) => { hitSprite.gameObject.SetActive(false); });
    }

    public void removeAllEntityModifiers() {
        clearEntityModifiers();
    }

    public void clearEntityModifiers() {
        StopAllCoroutines();
    }
	
	/// <summary>
	/// Sets both the total and the current health; resetHealth only refills the current value from
	/// the existing total.
	/// </summary>
	public void setHealth(float pHealth) {
		healthTotal = pHealth;
		healthCurrent = healthTotal;
		healthCurrentLocal = healthCurrent;
		healthTotalLocal = healthTotal;
	}
	
    public void showSmoke(float posX, float posY) {
    }
	
	public void resetHealth() 
    {
		healthCurrent = healthTotal;
		healthCurrentLocal = healthCurrent;
		healthTotalLocal = healthTotal;
	}
	
	
	public void setPlaneBullet(int bulletIndex) {
		setBullet(bulletIndex);
	}
	

	public Bullet getBullet() {
		return mBullet;
	}
	public void setFireAfter(float sec) {
        fireAfterSec = sec;
    }

    public float getFireAfterDuration() {
        return fireAfterSec;
    }
	
	 /// <summary>
	 /// Only healthCurrentLocal drops. At health 20, two hits of 10 work like this: the first
	 /// flashes the hit sprite; the second reaches 0, destroys the plane and passes 10 to setScore.
	 /// The activeSelf check keeps a hidden plane from being destroyed again.
	 /// </summary>
	 public void DoDamage(int damage)
    {
		healthCurrentLocal -= damage;
		if (healthCurrentLocal <= 0 && gameObject.activeSelf) { 
			clearEntityModifiers();
			destroyAnimate(true, true);
			GameConstants.gPlayer.setScore(10);
		} else {
			hitAnimate();
		}
	 }
}
