/*
 * Abstract enemy aircraft base that holds health, score, effect sprites and a PlayerBulletCannon;
 * subclasses supply the firing and moving hooks.
 */
using UnityEngine;

public abstract class EnemyAir : MonoBehaviour 
{
    protected float healthTotal;
    protected float healthCurrent;
    protected int score;
    public Blast blastSprite;
	public BlastParticle blastParticle;
	public tk2dSprite hitSprite;
	protected Bullet mBullet;
    protected float fireAfterSec;
	public PlayerBulletCannon baseCannon;
	

   public abstract void startFiring();

   public abstract bool isFiring();

   public abstract void stopFiring();

   public abstract void startMoving();

   public abstract bool isMoving();

   public abstract void stopMoving();

    protected EnemyAir()
	{
	}

	private void Start()
	{
		initBlastSprite();
		initHitSprite();
	}


    private void initBlastSprite()
    {
       
    }


    private void initHitSprite()
    {
       
    }
    
    /// <summary>
    /// One bulletIndex picks both the prefab from EnemyAirPool.enemyBulletPrefabs and the damage
    /// from Util.getBulletDamage, so both must accept that index, and baseCannon must be assigned.
    /// </summary>
    protected void setBullet(int bulletIndex) {
		baseCannon.prefab = EnemyAirPool.enemyBulletPrefabs[bulletIndex];
		baseCannon.bulletDamage = Util.getBulletDamage(bulletIndex);
	}
	
	
	/// <summary>
	/// Deactivating the GameObject also stops its Update and collisions.
	/// </summary>
	public virtual void setVisible(bool v) {
	gameObject.SetActive(v);
		
	}
}
