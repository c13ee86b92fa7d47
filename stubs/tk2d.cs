// Stands in for the 2D Toolkit sprite plug-in: sprites naming their image in a collection of sprite names,
// and a sprite animator that plays its clip on the engine's frames and raises AnimationCompleted when the
// clip's time has run out.
using System;
using UnityEngine;

public class tk2dSpriteCollectionData : UnityEngine.Object
{
	public string[] spriteNames = new string[0];
}

public class tk2dSprite : MonoBehaviour
{
	public Color color = Color.white;
	public tk2dSpriteCollectionData Collection;
	public int spriteId;

	/// <summary>Looks the name up in Collection; an unknown name changes nothing and logs an error.</summary>
	public bool SetSprite(string spriteName)
	{
		int id = Collection == null ? -1 : Array.IndexOf(Collection.spriteNames, spriteName);
		if (id < 0)
		{
			Debug.LogError("SetSprite - Sprite not found in collection: " + spriteName);
			return false;
		}
		spriteId = id;
		return true;
	}

	public void SetSprite(tk2dSpriteCollectionData newCollection, int newSpriteId)
	{
		Collection = newCollection;
		spriteId = newSpriteId;
	}
}

public class tk2dAnimatedSprite : tk2dSprite { }

public class tk2dSpriteAnimationFrame
{
	public int spriteId;
}

/// <summary>Lasts frames.Length / fps seconds.</summary>
public class tk2dSpriteAnimationClip : UnityEngine.Object
{
	public tk2dSpriteAnimationFrame[] frames = new tk2dSpriteAnimationFrame[0];
	public float fps = 30;
}

public class tk2dSpriteAnimator : MonoBehaviour
{
	public tk2dSpriteAnimationClip DefaultClip;
	public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip> AnimationCompleted;

	tk2dSpriteAnimationClip playing;
	float clipTime;

	public bool Playing { get { return playing != null; } }

	/// <summary>Plays DefaultClip from clipStartTime seconds.</summary>
	public void PlayFrom(float clipStartTime)
	{
		playing = DefaultClip;
		clipTime = clipStartTime;
		ShowFrame();
	}

	void Update()
	{
		if (playing == null) return;
		clipTime += Time.deltaTime;
		if (clipTime < playing.frames.Length / playing.fps)
		{
			ShowFrame();
			return;
		}
		var clip = playing;
		playing = null;
		if (AnimationCompleted != null) AnimationCompleted(this, clip);
	}

	void ShowFrame()
	{
		var sprite = GetComponent<tk2dSprite>();
		int i = playing == null ? -1 : (int)(clipTime * playing.fps);
		if (sprite != null && i >= 0 && i < playing.frames.Length && playing.frames[i] != null) sprite.spriteId = playing.frames[i].spriteId;
	}
}
