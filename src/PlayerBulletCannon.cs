/*
 * Spawns pooled player bullets each time the linked Cannon reports a shot, using fireMod to fan
 * out up to four bullets around a local firing point. Start subscribes to the Cannon's
 * OnBulletFired. Each bullet is rotated, given its velocity, and then placed in world space from a
 * local position.
 */
using UnityEngine;

public class PlayerBulletCannon : MonoBehaviour {

		public Cannon cannon;
		public Bullet prefab;
		public Vector3 startingLocalPos;
		public Vector3 velocity;
		public Vector3 offset;
		public int fireMod;

		public int bulletDamage = 10;

		// Use this for initialization
		void Start () {
				cannon.OnBulletFired += OnBulletFired;
		}
	
		void OnBulletFired(){
				// Each fireMod threshold adds one bullet: 0 fires at startingLocalPos, 1 adds
				// +offset, 2 adds -offset and 3 adds +2·offset. So fireMod 3 gives four bullets
				// and a negative value gives none.
				if(fireMod >= 0){
						Bullet b = ObjectPool.Spawn<Bullet>(prefab);
						b.transform.rotation= transform.rotation;
						b.Initialize(velocity);
						b.transform.position = this.transform.TransformPoint(startingLocalPos);

					// Sounds play once per volley, with the first bullet only: the shot sound
					// always, plus a weapon sound when SELECTED_WEAPON is above zero.
					CCSoundManager.playSound(CCSoundManager.SoundEnum.BULLET);

					if(GameConstants.SELECTED_WEAPON>0){
						if (GameConstants.Weapons.APACHE_MISSILES == GameConstants.SELECTED_WEAPON) {
							CCSoundManager.playSound (CCSoundManager.SoundEnum.APACHE_MISSLE);
							} else if (GameConstants.Weapons.PLASMA_CANNON == GameConstants.SELECTED_WEAPON) {
								CCSoundManager.playSound (CCSoundManager.SoundEnum.PLASMA_CANNON);
						} else if (GameConstants.Weapons.AGM_BANSHEE == GameConstants.SELECTED_WEAPON) {
							CCSoundManager.playSound (CCSoundManager.SoundEnum.AGM_BANSHEE);
							} else if (GameConstants.Weapons.MICRO_MISSILES == GameConstants.SELECTED_WEAPON) {
								CCSoundManager.playSound (CCSoundManager.SoundEnum.MICRO_MISSILES);
						} else if (GameConstants.Weapons.DISRUPTER == GameConstants.SELECTED_WEAPON) {
							CCSoundManager.playSound (CCSoundManager.SoundEnum.DISRUPTER);
							} else if (GameConstants.Weapons.PULSE_CANNON == GameConstants.SELECTED_WEAPON) {
								CCSoundManager.playSound (CCSoundManager.SoundEnum.PULSE_CANNON);
						} else if (GameConstants.Weapons.PLASMA_ARRAY == GameConstants.SELECTED_WEAPON) {
							CCSoundManager.playSound (CCSoundManager.SoundEnum.PLASMA_ARRAY);		
					}
	

				}

				}

				if(fireMod >= 1){
						Bullet b = ObjectPool.Spawn<Bullet>(prefab);
						b.transform.rotation= transform.rotation;
						b.Initialize(velocity);
						b.transform.position = this.transform.TransformPoint(startingLocalPos+offset*1);
				}
				if(fireMod >= 2){
						Bullet b = ObjectPool.Spawn<Bullet>(prefab);
						b.transform.rotation= transform.rotation;
						b.Initialize(velocity);
						b.transform.position = this.transform.TransformPoint(startingLocalPos+offset*-1);
				}
				if(fireMod >= 3){
						Bullet b = ObjectPool.Spawn<Bullet>(prefab);
						b.transform.rotation= transform.rotation;
						b.Initialize(velocity);
						b.transform.position = this.transform.TransformPoint(startingLocalPos+offset*2);
				}
		}

		/// <summary>
		/// Fires a single bullet at a given local position and, unlike the volley, also applies
		/// bulletDamage as its strike factor.
		/// </summary>
		void FireBulletAtPosition(Vector3 pos){
				Bullet b = ObjectPool.Spawn<Bullet>(prefab);
				b.transform.rotation= transform.rotation;
				b.Initialize(velocity);
				b.setStrikeFactor(bulletDamage);
				b.transform.position = this.transform.TransformPoint(pos);
		}

}
