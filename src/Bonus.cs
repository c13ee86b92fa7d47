/*
 * A falling pickup that grants the player one power-up on contact. dropBonus places it at a random
 * x across 0 to 640 at height 480, sends it down at 96 units per second and starts a swaying
 * child. OnCollisionEnter hides it on any collision. Only when the game is not over and the
 * collider has the player's tag does it apply the effect chosen by bonusType, play the bonus sound
 * and call SetBonusFire. Any trigger contact also hides it.
 */
using System;
using UnityEngine;

public class Bonus : MonoBehaviour {
	public BonusTypeEnum bonusType;
	// Use this for initialization
	void Start () {
		this.setDefaultProps ();
	}

	void OnCollisionEnter(Collision collision) {
		// Any collision hides the pickup, even when no effect is applied afterwards.
		this.gameObject.SetActive (false);
		if (GameConstants.isGameOver)
			return;
		if (collision.collider.CompareTag(GameConstants.gPlayer.tag)) {
			this.gameObject.SetActive (false);
			//boost health
			if (this.bonusType == BonusTypeEnum.HEALTH) {
				// Health is capped at the player's total. If the total were 100, the increase 20
				// and current health 90, the sum 110 is at least 100, so health becomes exactly
				// 100.
				if (GameConstants.gPlayer.getHealthCurrent () + GameConstants.BONUS_HEALTH_INCREASE >= GameConstants.TOTAL_HEALTH_PLAYER_PLANE) {
					GameConstants.gPlayer.setHealthCurrentAbs (GameConstants.TOTAL_HEALTH_PLAYER_PLANE);	
				}
					else {
						GameConstants.gPlayer.setHealthCurrentAbs (GameConstants.gPlayer.getHealthCurrent () + GameConstants.BONUS_HEALTH_INCREASE);
					}
			} 
			else if(this.bonusType == BonusTypeEnum.DOUBLE_BULLET) {
				GameConstants.gPlayer.isDoubleFire = true;
			}
			else if(this.bonusType == BonusTypeEnum.LASER_UP) {
				GameConstants.gPlayer.isLaserUp = true;
			}
			else if(this.bonusType == BonusTypeEnum.LASER_DOWN) {
				GameConstants.gPlayer.isLaserDwn = true;
			}
			else if(this.bonusType == BonusTypeEnum.LASER_DOWN_REAR) {
				GameConstants.gPlayer.isLaserDwnRear = true;
			}
			else if(this.bonusType == BonusTypeEnum.LASER_UP_REAR) {
				GameConstants.gPlayer.isLaserUpRear = true;
			}
			else if(this.bonusType == BonusTypeEnum.BULLET_TRIPLE) {
				GameConstants.gPlayer.isTripleFire = true;
			}
			else if(this.bonusType == BonusTypeEnum.BULLET_TETRA) {
				GameConstants.gPlayer.isTetraFire = true;
			}
			CCSoundManager.playSound (CCSoundManager.SoundEnum.BONUS);
			GameConstants.gPlayer.SetBonusFire ();
		}
	}

	void OnTriggerEnter(Collider other) {
		this.gameObject.SetActive (false);
	}

	public void dropBonus() {
		// Earlier tweens on the root are cancelled so a reused pickup starts from a clean state.
		LeanTween.cancel (this.gameObject);
		float x = UnityEngine.Random.Range (0f, 640f);
		this.transform.position = new Vector3 (x, 480,-10);
		this.GetComponent<Rigidbody> ().velocity = new Vector3 (0,-96,0);
		this.gameObject.SetActive (true);
		GameObject child = this.transform.GetChild (0).gameObject;
		LeanTween.cancel (child);
		// The child starts at -35 degrees and ping-pongs to +35 over one second, giving a steady
		// sway while it falls.
		child.transform.localRotation = Quaternion.Euler (new Vector3 (0, 0, -35));
		LeanTween.rotateZ (child, 35f,1f).setLoopPingPong ();
	}

	void setDefaultProps () {

	}

	public void setBonusType(BonusTypeEnum type) {
		this.bonusType = type;
	}
}
