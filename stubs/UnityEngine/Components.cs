// Stands in for the Unity engine's display and sound components (Renderer with its own Material,
// ParticleSystem, AudioSource that keeps what it played, AudioClip, TextMesh, Sprite) and the UI
// components the scripts use (UnityEngine.UI Text, Image, InputField). Nothing is drawn or heard.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
		Material own;

		/// <summary>The renderer's own material instance, made on first use.</summary>
		public Material material { get { return own ?? (own = new Material()); } set { own = value; } }
	}

	public class Material : Object
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

		public void SetTextureOffset(string textureName, Vector2 offset) { offsets[textureName] = offset; }
		public Vector2 GetTextureOffset(string textureName) { return offsets.TryGetValue(textureName, out var o) ? o : new Vector2(0, 0); }
		public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
	}

	public class ParticleSystem : Component
	{
		public float duration = 5f;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool isPlaying { get; private set; }

		/// <summary>Every clip started, by Play (the source's clip) or PlayOneShot, in order.</summary>
		public readonly List<AudioClip> played = new List<AudioClip>();

		public void Play() { played.Add(clip); isPlaying = true; }
		public void Pause() { isPlaying = false; }
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip oneShot) { played.Add(oneShot); }
		public void PlayOneShot(AudioClip oneShot, float volumeScale) { PlayOneShot(oneShot); }
	}

	public class TextMesh : Component
	{
		public string text = "";
		public Color color = Color.white;
	}

	public class Sprite : Object
	{
		public Rect rect;
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = "";
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite;
		public Vector2 size;

		/// <summary>Sizes the image to its sprite's rect.</summary>
		public void SetNativeSize() { if (sprite != null) size = new Vector2(sprite.rect.width, sprite.rect.height); }
	}

	public class InputField : MonoBehaviour
	{
		public string text = "";
	}
}
