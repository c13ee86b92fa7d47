/*
 * Displays the selected weapon and copter with their names, plus the bomb and shield counts, using
 * uGUI Image and Text components. Start reads the stored selections, and the show methods refresh
 * the display when an item is chosen.
 */
using UnityEngine;
using UnityEngine.UI;

public class UserProfileController : MonoBehaviour {

    public Text weaponNmae;
    public Text copterName;
    public Text bombsCount;
    public Text sheildsCount;
    public Image weaponImage;
    public Image copterImage;
    public Image[] totalWeaponImages;
    public Image[] totalCopterImages;


    void Start () {
        // Selection ids are 1-based and index both the image arrays and the name lookups as id -
        // 1. A weapon id of 0 skips the weapon display, but the copter id is assumed to be at
        // least 1.
        if (GameConstants.SELECTED_WEAPON > 0)
        {
            weaponImage.sprite = totalWeaponImages[GameConstants.SELECTED_WEAPON - 1].sprite;
            weaponImage.SetNativeSize();
            weaponNmae.text = GameConstants.GameStore.getWeaponName(GameConstants.SELECTED_WEAPON - 1);
        }
        copterImage.sprite = totalCopterImages[GameConstants.SELECTED_COPTER - 1].sprite;
        copterName.text = GameConstants.GameStore.getCopterName(GameConstants.SELECTED_COPTER - 1);
        this.showBombs();
        this.showSheilds();
    }

    

    public void showWeapon(int id, Image srcimage)
    {
        weaponImage.sprite = srcimage.sprite;
        weaponImage.SetNativeSize();
        weaponNmae.text = GameConstants.GameStore.getWeaponName(id-1);
    }

    public void showCopter(int id, Image srcImage)
    {
        copterImage.sprite = srcImage.sprite;
        copterName.text = GameConstants.GameStore.getCopterName(id-1);
    }

    /// <summary>
    /// Counts are read from GameStat on each call, so 4 bombs shows as "4 BOMBS".
    /// </summary>
    public void showBombs()
    {
        bombsCount.text = GameConstants.GameStat.PLAYER_BOMB.ToString()+" BOMBS";
    }

    public void showSheilds()
    {
        sheildsCount.text = GameConstants.GameStat.PLAYER_SHEILD.ToString()+" SHEILDS";
    }
 
	
	
	
}
