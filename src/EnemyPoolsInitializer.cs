using UnityEngine;

//response for pre-populating all the objects that we need using Object Pool
// Spawn and Recycle functions can then take objects from the pool without having to instantiate anything(thus smoother)
public class EnemyPoolsInitializer : MonoBehaviour {

		public EnemyPlanes[] planePrefabs;
		public Bullet[] bulletPrefabs;
		public Soldier[] soldiersObjects;
		public Soldier[] ep4SoldierObjects;
		public EnemyArtillery[] normalVehicals;
		public EnemyArtillery[] ep4Vehicals;
		public EnemyArtillery[] ep5Vehicals;
		public Blast[] blastAnimation;
		public Bomb bombs;
		public BlastParticle blastParticle;
	
		/// <summary>
		/// Runs in Awake so the pools and GameConstants arrays exist before other scripts' Start
		/// methods spawn from them.
		/// </summary>
		void Awake () {
				EnemyAirPool.planePrefabs = this.planePrefabs;
				ObjectPool.CreatePool<BlastParticle>(this.blastParticle);
				ObjectPool.CreatePool<Bomb>(this.bombs);

				foreach(Blast blast in this.blastAnimation){
						ObjectPool.CreatePool<Blast>(blast);
				}
	
				foreach(Bullet bullet in this.bulletPrefabs){
						ObjectPool.CreatePool<Bullet>(bullet);
				}
				EnemyAirPool.enemyBulletPrefabs = bulletPrefabs;

				// Episode 4 uses its own soldier set; every other mode uses the normal one.
				if(GameConstants.CURRENT_GAME_MODE == GameConstants.GameMode.EPISODE4){
						GameConstants.gSoldier = ep4SoldierObjects;
				}
				else{
						GameConstants.gSoldier = soldiersObjects;
				}

				// Episodes 4 and 5 have their own vehicle sets; other modes fall back to the
				// normal vehicles.
				if(GameConstants.CURRENT_GAME_MODE == GameConstants.GameMode.EPISODE4){
						GameConstants.gEnemyVehicles = ep4Vehicals;
				}else if(GameConstants.CURRENT_GAME_MODE == GameConstants.GameMode.EPISODE5){
						GameConstants.gEnemyVehicles = ep5Vehicals;
				}else{
						GameConstants.gEnemyVehicles = normalVehicals;
				}

				
		}
		
		
}
