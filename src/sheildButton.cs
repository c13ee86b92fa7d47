/*
 * Holds the shield pack count and price for a supply room button, and its click handler performs
 * no action.
 */
using UnityEngine;

public class sheildButton : MonoBehaviour {

	public SupplyRoomUI supplyroom;
	public tk2dSprite sprite;

	public GameObject text;

	public int count = 1;
	public int price = 1;

	public void onclick(){
	}
}
