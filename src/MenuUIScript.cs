using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the stack of screens the mode, episode and level screens push and pop.
/// </summary>
public class MenuUIScript : MonoBehaviour {

	public Stack<GameObject> screen_stack = new Stack<GameObject>();
}
