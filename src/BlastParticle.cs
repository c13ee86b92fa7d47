/*
 * Plays a pooled particle effect and recycles it after the system's duration; init must run before
 * playParticle.
 */
using UnityEngine;
using System.Collections;

public class BlastParticle : MonoBehaviour {

	private ParticleSystem particle;

	public void init() {
		particle = GetComponent<ParticleSystem>();
	}

	public void playParticle(){
		particle.Play ();
		StartCoroutine (Wait (particle.duration));
	}

	IEnumerator Wait(float duration){
		yield return new WaitForSeconds (duration);
		Debug.Log ("recycle");
		ObjectPool.Recycle<BlastParticle> (this);
	}

}
