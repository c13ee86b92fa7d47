using UnityEngine;

/// <summary>
/// A destructible piece of a boss. Bullets damage it; Boss1 counts the parts through
/// OnPartDestroyed.
/// </summary>
public class BossPart : MonoBehaviour {

	public int totalHealth;

	public event System.Action OnPartDestroyed = delegate { };

	private int healthCurrent;

	public void Setup() {
		healthCurrent = totalHealth;
		gameObject.SetActive(true);
	}

	public void DoDamage(int damage) {
		healthCurrent -= damage;
		// The active check keeps a second hit in the same frame from raising the event twice.
		if(healthCurrent <= 0 && gameObject.activeSelf) {
			gameObject.SetActive(false);
			OnPartDestroyed();
		}
	}
}
