/*
 * Beam weapon that deals damage for as long as contact lasts. Start copies damagevalue into
 * strikeFactor and plays the laser sound, so later changes to damagevalue are not applied.
 */
using UnityEngine;

public class Laser : BaseBullet
{

	public int damagevalue = 10;
	
	public Laser()
	{
	}
 	
	private void Start()
	{
		setDefaultProps();
	}
	
	/// <summary>
	/// Runs every physics step while contact lasts, hitting the first EnemyPlanes, Soldier or
	/// EnemyArtillery found; 10 per step over 5 steps deals 50.
	/// </summary>
	void OnCollisionStay (Collision collision) 
    {
		if (collision.gameObject.CompareTag("Enemy")) 
        {
			EnemyPlanes enemyPlane =  collision.gameObject.GetComponent<EnemyPlanes>();
			if (enemyPlane != null)
            {
				enemyPlane.DoDamage(getStrikeFactor());
			} else 
            {
				Soldier soldier =  collision.gameObject.GetComponent<Soldier>();
				if (soldier != null) {
					soldier.DoDamage(getStrikeFactor());
				} else 
                {
					EnemyArtillery enemyArtillery =  collision.gameObject.GetComponent<EnemyArtillery>();
					if (enemyArtillery != null) {
						enemyArtillery.DoDamage(getStrikeFactor());
					}
				}
			}
		}
    }
	
	void setDefaultProps()
    {
		strikeFactor = damagevalue;
		
		CCSoundManager.playSound(CCSoundManager.SoundEnum.LASER);

    }
}
