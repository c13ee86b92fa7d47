/*
 * Scrolls the renderer's main texture left at SPEED per second, keeping the horizontal offset
 * between -1 and 1.
 */
using UnityEngine;

public class ParallaxHandler : MonoBehaviour
{
		private float xOffset;
		private Renderer rendererComp;
		public float SPEED = 0.05185f;

		// Use this for initialization
		void Start ()
		{
				rendererComp = gameObject.GetComponent<Renderer> ();
		}
	
		// Update is called once per frame
		void Update ()
		{
				xOffset = xOffset - (SPEED) * Time.deltaTime;
				
				// At the default SPEED the offset passes -1 and wraps about every 19.3 seconds.
				if (xOffset < -1f) {
						xOffset = xOffset + 1f;
				}
				if (xOffset > 1f) {
						xOffset = xOffset - 1f;
				}
		
				rendererComp.material.SetTextureOffset ("_MainTex", new Vector2 (xOffset, 0f));
		}
}
