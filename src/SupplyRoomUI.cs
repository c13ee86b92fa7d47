using UnityEngine;

/// <summary>
/// The supply room screen the bomb, shield and cash buttons belong to.
/// </summary>
public class SupplyRoomUI : MonoBehaviour {
}
