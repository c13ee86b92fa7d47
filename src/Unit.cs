/*
 * Abstract base holding health, score, blast animation and hit sprite fields.
 */
using UnityEngine;

public abstract class Unit : MonoBehaviour {

	protected float healthTotal;
	protected float healthCurrent;
	protected int score;

	public tk2dAnimatedSprite mBlastSprite;
	public tk2dSprite hitSprite;
}
