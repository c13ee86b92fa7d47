using UnityEngine;

//causes objects to be fired through it
public class Cannon : MonoBehaviour {

	/// <summary>
	/// Empty delegates let these actions be invoked without null checks.
	/// </summary>
	public System.Action OnFiringStart = delegate { };
	public System.Action OnFiringEnd = delegate { };
	public System.Action OnBulletFired = delegate { };

	public float rateOfFire = 1f;

	private bool isFiring = false;
	public bool IsFiring{
		get{
			return isFiring;
		}
		set{
			isFiring = value;
			if(isFiring){
				OnFiringStart();
				// Restarting the timer means the first shot comes one full interval after firing
				// starts.
				t =0;
			}
			else{
				OnFiringEnd();
			}
		}
	}

	private float t;

	// Use this for initialization
	void Start () {
		t = 0f;
	}
	
	// Update is called once per frame
	void Update () {
		if(isFiring){
			t += Time.deltaTime;
			// rateOfFire is seconds between shots, not shots per second. Subtracting it keeps any
			// leftover time, so the interval stays steady; at most one shot is fired per frame.
			if(t > rateOfFire){
				t-=rateOfFire;
				OnBulletFired();
			}
		}
	}

}
