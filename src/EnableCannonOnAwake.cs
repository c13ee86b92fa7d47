using UnityEngine;

public class EnableCannonOnAwake : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Runs in Start so the Cannon's own setup has a chance to run first; setting the property
		// also raises OnFiringStart.
		GetComponent<Cannon>().IsFiring = true;
	}
}
