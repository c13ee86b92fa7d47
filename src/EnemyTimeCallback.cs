/*
 * Spawns enemies on a three-second tick from a coroutine started in Start, which runs until
 * GameConstants.isGameOver becomes true. Each tick drops upgrade bonuses the player lacks once
 * score thresholds are met, and drops a general bonus about once a minute. It then spawns a wave
 * of planes from LevelHandler, or random ones from SurvivorGameStrategy once levels run out, and
 * advances the level. It also launches soldiers and vehicles on their own counters.
 * isModifierStarted marks a plane in flight, so it is not picked again until its tween ends and
 * hides it.
 */
using UnityEngine;
using System;
using System.Collections;
using static Util;

public class EnemyTimeCallback : MonoBehaviour
{

	/// <summary>
	/// Start X for straight flights is 640 minus this fraction of the plane's width, so half the
	/// plane begins off the right edge.
	/// </summary>
	private const float PLANE_WIDTH_PERCENT		= 0.5f;

	private float bonusTime;
	private float artilleryTime;
	/// <summary>
	/// Starts at -10 and rises by one per tick, so the first soldier wave comes on the 12th tick
	/// (36 s). After that it cycles 0, 1, 2, giving a wave every third tick.
	/// </summary>
	private int soldierTime = -10;
	/// <summary>
	/// The first vehicle wave comes on the first tick (3 &gt;= 3). This then becomes 30, for a wave
	/// about every 30 s.
	/// </summary>
	private float artilleryNextTime = 3f;
	private bool isArtilleryStart = false;


	public Helicopter gPlayer;
	public StartGame gStartGame;
	// Use this for initialization
	void Start ()
	{
		// Cleared first, because the loop below exits as soon as this flag is true.
		GameConstants.isGameOver = false;
	    StartCoroutine(StartSpawningPlanes());

	}
	IEnumerator StartSpawningPlanes()
	{
		while(! GameConstants.isGameOver) 
		{
			yield return new WaitForSeconds(3f);
			// Checked again after the wait, so a game that ended during it spawns nothing.
			if(GameConstants.isGameOver)
				yield break;
			
			bonusTime += 3f;
			artilleryTime += 3f;
			
			// Each upgrade is dropped on every tick past its threshold until the player holds it.
			// At 1500 points, indices 1, 2, 3, 6, 7 and 4 can all drop.
			if((gPlayer.getScore() >= 200) && (! gPlayer.isDoubleFire))
				GameConstants.gBonuses[1].dropBonus();
			if((gPlayer.getScore() >= 400) && (! gPlayer.isLaserUp))
				GameConstants.gBonuses[2].dropBonus();
			if((gPlayer.getScore() >= 800) && (! gPlayer.isLaserDwn))
				GameConstants.gBonuses[3].dropBonus();
			if((gPlayer.getScore() >= 1200) && (! gPlayer.isTripleFire))
				GameConstants.gBonuses[6].dropBonus();	
			if((gPlayer.getScore() >= 1500) && (! gPlayer.isTetraFire))
				GameConstants.gBonuses[7].dropBonus();
			
			if((gPlayer.getScore() >= 1500) && (! gPlayer.isLaserUpRear))
				GameConstants.gBonuses[4].dropBonus();
			if((gPlayer.getScore() >= 1800) && (! gPlayer.isLaserDwnRear))
				GameConstants.gBonuses[5].dropBonus();
			
			
			// The check is strict, so at 3 s per tick the general bonus fires on the 21st tick (63
			// s).
			if(bonusTime > 60) {
				GameConstants.gBonuses[0].dropBonus();
				bonusTime = 0;
			}
			int planeIndex = -1;
			// Index -1 tells spawnPlane to pick random planes. Outside survival mode, running out
			// of levels also starts the finish animation with OnLevelFinished.
			if(LevelHandler.levelsExhausted())
			{
				planeIndex = -1;
				if(GameConstants.CURRENT_GAME_MODE != GameConstants.GameMode.SURVIVAL)
					gPlayer.levelFinishedAnimation(gStartGame.OnLevelFinished);
			}
			else
			{
				planeIndex = LevelHandler.getCurrLevelPlane();
			}
			spawnPlane(planeIndex);
			LevelHandler.goToNextLevel();
			
			if(soldierTime < 2) {
				++soldierTime;
			}
			else if(soldierTime >= 2) {
				soldierTime = 0;
			}
			
			if(soldierTime == 2) {
				
				// The integer Range excludes its maximum, so this gives 0 to 5. Only the first
				// that many soldiers are tried, and active ones are skipped.
				int soldierCounter = UnityEngine.Random.Range(0, 6);
				
				for (int i = 0; i < soldierCounter; i++) {
					if(!GameConstants.gSoldier[i].gameObject.activeSelf) {
						GameConstants.gSoldier[i].setHealthProps();					
						GameConstants.gSoldier[i].startMoving();
				}
				}
			}
			
		if((artilleryTime >= artilleryNextTime) && (! isArtilleryStart)) {
				isArtilleryStart = true;
				artilleryNextTime = 30f;
				artilleryTime = 0;
				// Picks 1 to Length-1 vehicles, taken from the front of the array.
				int vehicleCounter = UnityEngine.Random.Range(1, GameConstants.gEnemyVehicles.Length);
				for (int i = 0; i < vehicleCounter; i++) {
					if(!GameConstants.gEnemyVehicles[i].gameObject.activeSelf) {
						GameConstants.gEnemyVehicles[i].startMoving();
					}
				}
				isArtilleryStart = false;

			}
			
		}
	}

	void spawnPlane(int index) 
	{

		int howManyPlanes = 0;
		if(LevelHandler.levelsExhausted())
			howManyPlanes = UnityEngine.Random.Range(1, 4);
		else
			howManyPlanes = LevelHandler.getCurrLevelPlaneCount();
		
		
		EnemyPlanes[] planes = new EnemyPlanes[howManyPlanes];
		for(int planeCounter = 0; planeCounter < howManyPlanes; ++planeCounter) 
		{
			if(index == -1)
				planes[planeCounter] = SurvivorGameStrategy.getInstance().getNextRandomPlane(GameConstants.gPlayer.getScore());
			else
			{
				planes[planeCounter] = Util.getPlanebyIndex(index);
				// Level tables hold one health per wave, the survival table one per plane type.
				if(planes[planeCounter] != null)
					planes[planeCounter].setHealth(GameConstants.CURRENT_GAME_MODE == GameConstants.GameMode.SURVIVAL
						? GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL[index]
						: GameConstants.HEALTH_ENEMY_PLANES_WRT_LEVEL[Util.PATTERN_IDX]);
			}

			// Screen height 480 is split into equal bands, one per plane. With 3 planes, plane 1
			// gets 160 to 320.
			float start = (planeCounter * 480f) / howManyPlanes;
			float end = ((planeCounter + 1) * 480f) / howManyPlanes;
			
			// Planes with a move type are handed to Strategy with a random Y in their band instead
			// of the straight tween.
			if(planes[planeCounter] != null && ! planes[planeCounter].isModifierStarted 
				&& planes[planeCounter].moveTypeIndex != -1)
			{
				Strategy.applyMove(planes[planeCounter], UnityEngine.Random.Range(start, end));
				continue;
			}

			if(planes[planeCounter] != null && ! planes[planeCounter].isModifierStarted) 
			{
				planes[planeCounter].resetHealth();
				planes[planeCounter].setVisible(true);
				
				// Flies from the right edge to one width past the left edge. The start Y leaves
				// room for the plane's height inside its band.
				showPlaneOnScreen(planes[planeCounter],
				                  640f - (planes[planeCounter].getWidth()  * PLANE_WIDTH_PERCENT), 
				                  0 - planes[planeCounter].getWidth(),
				                  UnityEngine.Random.Range(start, end - planes[planeCounter].getHeight()),
				                  UnityEngine.Random.Range(start, end));
			}
		}
	}	
	
	void showPlaneOnScreen(EnemyPlanes enemyPlanes, float startX, float endX, float startY, float endY)
	{
		
		if(enemyPlanes != null && ! enemyPlanes.isModifierStarted)
		{
			enemyPlanes.isModifierStarted = true;
			enemyPlanes.setVisible(true);
			// Stops any leftover tween on the object before it is placed.
			LeanTween.cancel(enemyPlanes.gameObject);
			enemyPlanes.transform.position = new Vector3(startX, startY, -10);
			// Takes 2 to 7 s at random. After it and a 0.1 s delay, the plane is freed and hidden
			// for reuse.
			LeanTween.move(enemyPlanes.gameObject, 
			               new Vector3(endX, endY, -10), UnityEngine.Random.Range(2.0f, 7.0f)).setOnComplete(
				(obj) => 
				{
					LeanTween.delayedCall(enemyPlanes.gameObject, 0.1f, 
					                      (obj2) => 
					                      {
						enemyPlanes.isModifierStarted = false; 
						enemyPlanes.setVisible(false);
					}
					);
				});
		}
	}
	
	/// <summary>
	/// Flies a random free plane over 5 s along a path from the right edge at (640,0) through
	/// (0,240) to (640,480).
	/// </summary>
	void spawnPlaneQuadRight()
	{
		EnemyPlanes plane = SurvivorGameStrategy.getInstance().getNextRandomPlane(GameConstants.gPlayer.getScore());

		if(plane != null && ! plane.isModifierStarted) 
		{
			plane.isModifierStarted = true;
			plane.setVisible(true);
			
			LeanTween.cancel(plane.gameObject);
			Vector3[] path = {new Vector3( 640,0,10),
				new Vector3( 0,480 * 0.5f,10),new Vector3( 640,480,10),
				new Vector3(640,480,10)};
			LeanTween.move(plane.gameObject, path, 5.0f).setOnComplete(
				(obj) => 
				{				
					LeanTween.delayedCall(plane.gameObject, 0.1f, 
					                      (obj2) => 
					                      {
						plane.isModifierStarted = false; 
						plane.setVisible(false);
					}
					);
				});
		}
	}
	
	/// <summary>
	/// Flies a random free plane over 3 s along a path from (0,0) through (320,720) to (640,0).
	/// </summary>
	void spawnPlaneQuadTopLeft()
	{

		EnemyPlanes plane = SurvivorGameStrategy.getInstance().getNextRandomPlane(GameConstants.gPlayer.getScore());

		if(plane != null && ! plane.isModifierStarted) 
		{
			plane.isModifierStarted = true;
			plane.setVisible(true);
			
			LeanTween.cancel(plane.gameObject);
			Vector3[] path = {new Vector3(0,0,10),
				new Vector3(320,480 + 240,10),new Vector3(640,0,10),
				new Vector3(640,0,10)};
			LeanTween.move(plane.gameObject, path, 3.0f).setOnComplete(
				(obj) => 
				{
				
					LeanTween.delayedCall(plane.gameObject, 0.1f, 
					                      (obj2) => 
					                      {
						plane.isModifierStarted = false; 
						plane.setVisible(false);
					});
				});
		}
	}
}
