/*
 * Projectile used by both sides. Initialize resets damage to 10, or to overrideDamageValue, pushes
 * the velocity into the Rigidbody in world space and records whether the bullet is an enemy's. On
 * any collision or trigger it recycles itself through ObjectPool. Against Enemy-tagged objects it
 * damages the first EnemyPlanes, Soldier, EnemyArtillery or BossPart found. Against the Player it
 * damages the shield while GameConstants.isShield is set, and otherwise the Helicopter's health
 * with a hit animation.
 */
using UnityEngine;
 
public class Bullet : BaseBullet
{ 

    public bool isModifierStarted;
    private float dx;
    private float dy;
    private float mDelayTime;
    private float mVelocityY;
    private float mStartingPositionX;
    private float mStartingPositionY;
    public bool isModifier2Started;
	
	public bool isRocket;
	
	/// <summary>
	/// Kept in local space; Initialize converts it to world space for the Rigidbody.
	/// </summary>
	public Vector3 velocity;
	
	public bool isEnemyBullet;
	
	/// <summary>
	/// When set, Initialize replaces the default damage of 10 with overrideDamageValue.
	/// </summary>
	public bool overrideDamage; 
	
	public int overrideDamageValue = 10;
	
	private bool flag;
    
    public Bullet()
    {
        
    }
    
    /// <summary>
    /// Call after the bullet is positioned and rotated, because TransformDirection uses the current
    /// rotation: a local (0, 0, 5) on a bullet turned 90° about Y moves along world +X.
    /// setDefaultProps runs first so an enabled override wins.
    /// </summary>
    public void Initialize(Vector3 vel, bool enemy = false) {
		setDefaultProps();
		velocity = vel;
		GetComponent<Rigidbody>().velocity = transform.TransformDirection(velocity);
		
        isEnemyBullet = enemy;
		if(overrideDamage){
			strikeFactor = overrideDamageValue;
		}
    }
    
   
    
    private void Update() {
		
    }
    
    /// <summary>
    /// Recycles the bullet on every collision, whatever it hit, before checking tags. For an Enemy
    /// the component checks stop at the first match, so an object carrying several of these types
    /// is damaged only once.
    /// </summary>
    void OnCollisionEnter (Collision collision) {
        ObjectPool.Recycle (this);
        if (collision.gameObject.CompareTag ("Enemy")) {
            EnemyPlanes enemyPlane = collision.gameObject.GetComponent<EnemyPlanes> ();
            if (enemyPlane != null) {
                enemyPlane.DoDamage (getStrikeFactor ());
            } else {
                Soldier soldier = collision.gameObject.GetComponent<Soldier> ();
                if (soldier != null) {
                    soldier.DoDamage (getStrikeFactor ());
                } else {
                    EnemyArtillery enemyArtillery = collision.gameObject.GetComponent<EnemyArtillery> ();
                    if (enemyArtillery != null) {
                        enemyArtillery.DoDamage (getStrikeFactor ());
                    } else {
                        BossPart bossPart = collision.gameObject.GetComponent<BossPart> ();
                        if(bossPart != null)
                        {
                            bossPart.DoDamage(getStrikeFactor());
                        }
                    }
                }
            }
        } else if (collision.gameObject.CompareTag ("Player")) {
            Helicopter player = collision.gameObject.GetComponent<Helicopter> ();
            if (player != null) {
                // With the shield active, the helicopter's own health is untouched and no hit
                // animation plays.
                if (GameConstants.isShield) {
                    GameConstants.gShield.handleCollision (getStrikeFactor ());
                } else {
                    player.setHealthCurrentRelative (getStrikeFactor ());
                    player.hitAnimate ();
                }
            }
        }
    }

    /// <summary>
    /// Trigger contacts only recycle the bullet and apply no damage.
    /// </summary>
    void OnTriggerEnter (Collider other) {
        ObjectPool.Recycle(this);
    }
    
    /// <summary>
    /// Toggles only the Renderer, so a hidden bullet keeps its collider and Rigidbody.
    /// </summary>
    public void setVisible(bool v) {
        gameObject.GetComponent<Renderer>().enabled = v;
    }
    
    private void setDefaultProps() {
        strikeFactor = 10;
    }
    
    public void setDelayTime(float mDelayTime) {
        this.mDelayTime = mDelayTime;
    }
    
    public float getDelayTime() {
        return mDelayTime;
    }
    
    public void setVelocityY(float mVelocityY) {
        this.mVelocityY = mVelocityY;
    }
    
    public float getVelocityY() {
        return mVelocityY;
    }
    
    public void setStartingPositionX(float mStartingPositionX) {
        this.mStartingPositionX = mStartingPositionX;
    }
    
    public float getStartingPositionX() {
        return mStartingPositionX;
    }
    
    public void setStartingPositionY(float mStartingPositionY) {
        this.mStartingPositionY = mStartingPositionY;
    }
    
    public float getStartingPositionY() {
        return mStartingPositionY;
    }
}
