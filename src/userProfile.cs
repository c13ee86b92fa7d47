/*
 * Same profile display as UserProfileController, but drawn with tk2d sprites and TextMesh labels,
 * each fetched through GetComponent on its GameObject. Start maps the stored copter and weapon ids
 * to sprite constants. The show methods copy a chosen sprite's collection and sprite id and
 * refresh the matching name.
 */
using UnityEngine;

public class userProfile : MonoBehaviour {
	public GameObject weaponName;
	public tk2dSprite sprite,cSprite;
	public GameObject copterName;
	public GameObject bombsCount;
	public GameObject sheildCount;


	public void Start()
	{
		// Only copter ids 1 to 3 and weapon ids 1 to 9 set a sprite, so any other value, weapon 0
		// included, leaves the sprite as placed in the scene.
		switch (GameConstants.SELECTED_COPTER) {
		case 1:
			cSprite.SetSprite (GameConstants.COPTER_TYPE1);
			break;
		case 2:
			cSprite.SetSprite (GameConstants.COPTER_TYPE2);
			break;
		case 3:
			cSprite.SetSprite (GameConstants.COPTER_TYPE3);
			break;
		}

		switch (GameConstants.SELECTED_WEAPON) {
		case 1:
			sprite.SetSprite (GameConstants.WEAPON_TYPE1);
			break;
		case 2:
			sprite.SetSprite (GameConstants.WEAPON_TYPE2);
			break;
		case 3:
			sprite.SetSprite (GameConstants.WEAPON_TYPE3);
			break;
		case 4:
			sprite.SetSprite (GameConstants.WEAPON_TYPE4);
			break;
		case 5:
			sprite.SetSprite (GameConstants.WEAPON_TYPE5);
			break;
		case 6:
			sprite.SetSprite (GameConstants.WEAPON_TYPE6);
			break;
		case 7:
			sprite.SetSprite (GameConstants.WEAPON_TYPE7);
			break;
		case 8:
			sprite.SetSprite (GameConstants.WEAPON_TYPE8);
			break;
		case 9:
			sprite.SetSprite (GameConstants.WEAPON_TYPE9);
			break;
		}

		// Name lookups take a 0-based index, so the copter id must be at least 1; weapon 0 is none
		// and keeps the scene's weapon name.
		copterName.GetComponent<TextMesh>().text = GameConstants.GameStore.getCopterName(GameConstants.SELECTED_COPTER - 1);
		if (GameConstants.SELECTED_WEAPON > 0)
			weaponName.GetComponent<TextMesh> ().text = GameConstants.GameStore.getWeaponName(GameConstants.SELECTED_WEAPON - 1);
        this.showBombs();
        this.showSheilds();
	}


    /// <summary>
    /// Copies the source sprite by collection and sprite id so both show the same frame, and the
    /// 1-based id means weapon 2 reads name index 1.
    /// </summary>
    public void showWeapon(int id, tk2dSprite srcSprite)
    {
        sprite.SetSprite(srcSprite.Collection, srcSprite.spriteId);
        weaponName.GetComponent<TextMesh>().text = GameConstants.GameStore.getWeaponName(id - 1);
    }

    public void showCopter(int id, tk2dSprite srcSprite)
    {
        cSprite.SetSprite(srcSprite.Collection, srcSprite.spriteId);
        copterName.GetComponent<TextMesh>().text = GameConstants.GameStore.getCopterName(id - 1);   
    }

    /// <summary>
    /// Bomb and shield labels read GameStat on every call, so calling these after a purchase shows
    /// the new totals.
    /// </summary>
    public void showBombs()
    {
        bombsCount.GetComponent<TextMesh>().text = GameConstants.GameStat.PLAYER_BOMB.ToString() + " BOMBS";
    }

    public void showSheilds()
    {
        sheildCount.GetComponent<TextMesh>().text = GameConstants.GameStat.PLAYER_SHEILD.ToString() + " SHEILDS";
    }
}
