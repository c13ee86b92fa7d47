using UnityEngine;

/// <summary>
/// A pooled bomb: flies to a ground point, explodes there, damages the ground units within
/// blastRadius and goes back to its pool.
/// </summary>
public class Bomb : MonoBehaviour {

	public Blast blastSprite;
	public float blastRadius;

	private const float FLIGHT_TIME = 1.0f;
	private const int DAMAGE = 200;

	public void Init() {
		// A reused bomb must not keep a tween from an earlier flight.
		LeanTween.cancel(gameObject);
	}

	public void Play(float x, float y, float z) {
		LeanTween.move(gameObject, new Vector3(x, y, z), FLIGHT_TIME).setOnComplete(explode);
	}

	void explode() {
		Blast b = ObjectPool.Spawn<Blast>(blastSprite);
		b.transform.position = transform.position;
		b.Play();

		foreach(Soldier s in GameObject.FindObjectsOfType<Soldier>()) {
			if(Vector2.Distance(transform.position, s.transform.position) <= blastRadius)
				s.DoDamage(DAMAGE);
		}
		foreach(EnemyArtillery ea in GameObject.FindObjectsOfType<EnemyArtillery>()) {
			if(Vector2.Distance(transform.position, ea.transform.position) <= blastRadius)
				ea.DoDamage(DAMAGE);
		}

		ObjectPool.Recycle<Bomb>(this);
	}
}
