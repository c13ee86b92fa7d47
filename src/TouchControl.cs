/*
 * Moves this object by mouse or touch drags, converting each frame's pointer movement from screen
 * pixels into the reference resolution and keeping each axis within the minXY–maxXY box.
 */
using UnityEngine;
 
public class TouchControl : MonoBehaviour
{
		private bool isPressed = false;
		private Vector3 touchPosition;
		private Vector2 screenSizeRatio;
		public Vector2 screenSizeDefault;
		public Vector2 minXY;
		public Vector2 maxXY;
	
		void Start ()
		{
				// Scales pixels to reference units: with screenSizeDefault.x 1024 on a screen 2048
				// pixels wide, a 100-pixel drag moves 50 units.
				screenSizeRatio = new Vector2 (screenSizeDefault.x / Screen.width, screenSizeDefault.y / Screen.height);
				
		}
	
		void Update ()
		{
				if (Input.GetMouseButtonDown (0)) {
						isPressed = true;
						touchPosition = Input.mousePosition;
				} else if (Input.GetMouseButtonUp (0)) {
						isPressed = false;
				}
				if (isPressed == true) {
						Vector3 drag = Input.mousePosition - touchPosition;
						Vector3 diff = GetBoundedDiff(new Vector3 (drag.x * screenSizeRatio.x, drag.y * screenSizeRatio.y, 0));
						this.transform.Translate (diff.x, diff.y, 0);
						// Resetting the anchor each frame makes the drag incremental rather than
						// measured from the press point.
						touchPosition = Input.mousePosition;
				}
		}
		
		private bool IsInBounds (Vector3 diff)
		{
				Vector3 newPosition = transform.localPosition + diff;
				if (newPosition.x < maxXY.x && newPosition.y < maxXY.y && newPosition.x > minXY.x && newPosition.y > minXY.y) {
						return true;
				} 
				return false;
		}

		/// <summary>
		/// Each axis is zeroed on its own, so an object at one edge can still slide along it.
		/// </summary>
		private Vector3 GetBoundedDiff (Vector3 diff)
		{
				Vector3 newPosition = transform.localPosition + diff;
				if (newPosition.x > maxXY.x || newPosition.x < minXY.x) {
						diff.x = 0;
				} 
				if (newPosition.y > maxXY.y || newPosition.y < minXY.y) {
						diff.y = 0;
				}
				return diff;
		}
}
