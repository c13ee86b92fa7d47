using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The uGUI menu's stack of open screens; popups push themselves when shown and pop when hidden.
/// </summary>
public class MenuNavigationController : MonoBehaviour {

	public Stack<GameObject> screenStack = new Stack<GameObject>();
}
