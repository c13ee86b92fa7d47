using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One store entry; the preference key is the item type name plus id, for example "Weapon3".
/// </summary>
public class ItemButton : MonoBehaviour {

    public PopupController popup;
    public PreviewPopUp preview;
    public GameConstants.GameStore.StoreItemType type;
    public UserProfileController userProfile;
    public Image itemImage;
    public int id = 1; // to uniquely identify the weapon
    public int price;
    public int value = 0; // this has to be updated for bombs, shield, crew when clicked
    public bool isCash = true;
    public Text heading;
    public string valueString;
    public bool showPreviewButton = false;

    public void OnClick()
    {
        if (type == GameConstants.GameStore.StoreItemType.Weapon)
        {
            // Once set for a weapon it stays true for this button, so the popup always offers a
            // preview.
            showPreviewButton = true;
        }
        // Unbought items open the buy popup, owned ones open the select popup.
        if (!CCPreferenceManager.getInstance().getStorePreferences(type.ToString() + id, false))
        {
            popup.ShowPopupBuy(showPreviewButton, heading.text, isCash, price, valueString, itemImage, BuyItems, PreviewItem);
        }
        else
        {
            popup.ShowPopupSelect(showPreviewButton, heading.text, isCash, price, valueString, itemImage,SelectedItems, PreviewItem);
        }
    }

    public void PreviewItem()
    {
        // Open the preview screen
        // draw the weapon in that screen and show it
        switch (type)
        {
            case GameConstants.GameStore.StoreItemType.Weapon :
                {
                    // display the weapon in the preview screen
                    bool isBought = CCPreferenceManager.getInstance().getStorePreferences(type.ToString() + id, false);
                    // Passes the ownership state so the preview shows buy or select accordingly.
                    preview.Show(isBought, BuyItems, SelectedItems, id);
                    break;
                }
           
        }


        // based on the type enable either select or buy button
    }

    public void SelectedItems()
    {
        // select based the store type
        switch (type)
        {
            case GameConstants.GameStore.StoreItemType.Weapon :
                {
                    // Ids start at 1; the profile and weapon scripts subtract 1 to index their
                    // arrays.
                    GameConstants.SELECTED_WEAPON = id;
                    userProfile.showWeapon(id, itemImage);
                    break;
                }
            case GameConstants.GameStore.StoreItemType.Copter :
                {
                    GameConstants.SELECTED_COPTER = id;
                    userProfile.showCopter(id, itemImage);
                    break;
                }
           
        }
        // despite of number of pushing the back button. it should go back to game scree or select screen based on where the user is
        popup.HidePopUp();
        preview.OnbackPressed();
    }

    public void BuyItems()
    {
        // buy the item based on its type
        if (GameConstants.GameStat.BuyItem(isCash, price))
        {
            // based on the item bought update the user profile
            switch (type)
            {
                // Weapons and copters are bought once and stay owned, so the popup switches to
                // select.
                case GameConstants.GameStore.StoreItemType.Weapon:
                case GameConstants.GameStore.StoreItemType.Copter:
                    {
                        CCPreferenceManager.getInstance().setStorePreferences(type.ToString() + id, true);
                        popup.ChangeToSelect(this.SelectedItems);
                        break;
                    }
                // Bombs and shields are consumables that add value to the stock; the saved flag
                // uses the type name alone, without id.
                case GameConstants.GameStore.StoreItemType.Bombs :
                    {
                        GameConstants.GameStat.PLAYER_BOMB += value;
                        userProfile.showBombs();
                        CCPreferenceManager.getInstance().setStorePreferences(type.ToString(), true);
                        popup.HidePopUp();
                        break;
                    }
                case GameConstants.GameStore.StoreItemType.Sheild:
                    {
                        GameConstants.GameStat.PLAYER_SHEILD += value;
                        userProfile.showSheilds();
                        CCPreferenceManager.getInstance().setStorePreferences(type.ToString(), true);
                        popup.HidePopUp();
                        break;
                    }
            }
        }
        else
        {
            // On a failed purchase this makes the preview close instead of switching to select.
            popup.HidePopUp();
            preview.changetoSelect = false;
        }
    }

}
