/*
 * Plays a pooled blast animation from its first frame and returns it to the Blast pool when the
 * clip completes, listening only while enabled.
 */
using UnityEngine;

public class Blast : MonoBehaviour {

	tk2dSpriteAnimator anim;

	void OnEnable () {
		anim = GetComponent<tk2dSpriteAnimator>();
		anim.AnimationCompleted += OnAnimationCompletedEvent;
	}
	
	void OnDisable () {
		anim.AnimationCompleted -= OnAnimationCompletedEvent;
	}
	
	void OnAnimationCompletedEvent (tk2dSpriteAnimator animator, tk2dSpriteAnimationClip clip)
	{
		ObjectPool.Recycle<Blast>(this);
	}

	public void Play () {
		anim.PlayFrom(0f);
	}

}
