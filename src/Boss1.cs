/*
 * Runs a multi-part boss and a timed laser. Boss1.Initialize picks one of three part arrays and
 * subscribes a shared counter to each part's destroyed event. Once every part in that array has
 * reported, the boss starts its explosion coroutine and invokes the callback it was given.
 * BossLaserController runs on its own, cycling a laser object off and on forever.
 */
using UnityEngine;
using System.Collections;
using System;

public class Boss1: MonoBehaviour
{
	public Blast blastSprite;

	public BlastParticle blastParticle;
	
	public BossPart[] partsLvl5,
		partsLvl10,
		partsLvl15;
	
	private BossPart[] parts;
	private int destroyedParts = 0;
	
	private Action OnTankDestroyed = ()=>{};
	
	/// <summary>
	/// Type 1 selects partsLvl5, type 2 selects partsLvl10, and any other value selects partsLvl15.
	/// The counter is reset here, so a reused boss counts from zero again.
	/// </summary>
	public void Initialize(int type, Action onDestroyed) {
		parts = partsLvl5;
		if(type == 1) {
			parts = partsLvl5;
		}
		else if(type == 2) {
			parts = partsLvl10;
		}
		else {
			parts = partsLvl15;
		}
		
		foreach(BossPart p in parts) {
			p.OnPartDestroyed += OnPartDestroyed;
			p.Setup();
		}
		
		destroyedParts = 0;
		OnTankDestroyed = onDestroyed;
		
		gameObject.SetActive(true);
	}

	private void OnPartDestroyed() {
		destroyedParts++;
		
		// The callback fires in the same frame the coroutine starts, so callers hear of the kill
		// before the half-second blasts finish.
		if(destroyedParts >= parts.Length) {
			StartCoroutine(destroyAnimate());
			OnTankDestroyed();
		}
	}
	
	/// <summary>
	/// Spawns three pooled blasts half a second apart, each shifted by a random x offset within
	/// ±80, plus an optional particle burst at the centre. The boss is hidden only after the third
	/// wait.
	/// </summary>
	public  IEnumerator destroyAnimate()
	{
		int count = 0;
		while(count < 3) {		
			Blast b = ObjectPool.Spawn<Blast>(blastSprite);
			b.transform.position = transform.position + new Vector3(UnityEngine.Random.Range(-80.0f, 80.0f),0,0);
			
			b.Play();
			
			if(blastParticle != null) {
				BlastParticle bp = ObjectPool.Spawn<BlastParticle>(blastParticle);
				bp.init();
				bp.transform.position = transform.position;
				bp.playParticle();	
			}
			
			yield return new WaitForSeconds(0.5f);
			
			count++;
		}
		
		gameObject.SetActive(false);
	}
}


public class BossLaserController : MonoBehaviour {

    public GameObject laserObj;
    public float offInterval = 5, onInterval = 3;


	/// <summary>
	/// Start runs as a coroutine. The laser first stays as the scene left it for offInterval
	/// seconds, then spends onInterval seconds on and offInterval seconds off in a repeating loop.
	/// </summary>
	IEnumerator Start ()
    {
        while (true)
        {
            yield return new WaitForSeconds(offInterval);
            laserObj.SetActive(true);
            yield return new WaitForSeconds(onInterval);
            laserObj.SetActive(false);
        }
    }
}
