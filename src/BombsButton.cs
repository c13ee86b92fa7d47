/*
 * A MonoBehaviour holding a supply room, sprite, text object and count.
 */
using UnityEngine;

public class BombsButton : MonoBehaviour
{
	public SupplyRoomUI supplyroom;
	public tk2dSprite sprite;

	public GameObject text;
	public int count = 1;
	
	public void onClick()
	{
	}
}
