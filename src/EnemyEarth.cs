/*
 * Abstract base for ground enemies that holds health, score and sprite references and requires
 * subclasses to start, stop and report firing and moving.
 */
using UnityEngine;

public abstract class EnemyEarth : MonoBehaviour {

	protected float healthTotal;
	protected float healthCurrent;
	protected int score;

	public Blast blastSprite;
	public tk2dSprite hitSprite;

	// Use this for initialization
	void Start () {
	
	}

	public abstract void startFiring();
	public abstract bool isFiring();
	public abstract void stopFiring();
	
	public abstract void startMoving();
	public abstract bool isMoving();
	public abstract void stopMoving();

}
