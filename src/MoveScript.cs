using UnityEngine;

public class MoveScript : MonoBehaviour {

	public Vector2 speed = new Vector2(1000, 1000);
	public float maxX;
	public Vector2 direction = new Vector2(1, 0);
	
	private Vector2 movement;
	private Rigidbody2D rigi;
 
	// Use this for initialization
	void Start () {
		// Referencing the component we want (Rigidbody2D in this case)
		rigi = GetComponent<Rigidbody2D> ();
		// Velocity is set once at start; each axis of speed is scaled by the matching direction
		// component.
		movement = new Vector2(
			speed.x * direction.x,
			speed.y * direction.y);
 		
		rigi.velocity = movement;
	}
	
	// Update is called once per frame
	void Update () {
		// Shots are removed once they pass maxX, so only rightward motion ever ends them.
		if (transform.position.x > maxX) {
			Destroy (gameObject);
		}
	}
	
	void FixedUpdate()
	{
	}
}
