/*
 * Full-screen weapon preview that hides the back-arrow canvas while open and restores it on close,
 * whether closed by the back button or the Escape key. Show stores the select action whatever the
 * ownership state, so the preview can switch to select mode after a buy. Unlike PopupController,
 * it does not use the menu screen stack.
 */
using UnityEngine;
using UnityEngine.UI;

public class PreviewPopUp : MonoBehaviour {

    public GameObject canvas;
    public GameObject buyButton;
    public GameObject SelectButton;
    public WeaponScript weaponScript;
    public bool changetoSelect = true;

    private System.Action BuyPressedCallback;
    private System.Action SelectPressCallback;

    private System.Action SelectPressed;
    
    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            OnbackPressed();
        }
    }

    public void Show(bool isBought, System.Action showBuy , System.Action showSelect, int WeaponId)
    {
        SelectPressed = showSelect;
        // Weapon ids start at 1 while weaponIndex is zero-based, so id 3 previews index 2.
        weaponScript.weaponIndex = WeaponId - 1;
        if (!isBought)
        {
            // to display buy button
            buyButton.SetActive(true);
            SelectButton.SetActive(false);
            BuyPressedCallback = showBuy;
        }
        else
        {
            // to display select button
            SelectButton.SetActive(true);
            buyButton.SetActive(false);
            SelectPressCallback = showSelect;
        }
        // undisplay the back arrow
        canvas.SetActive(false);
        gameObject.SetActive(true);
    }

    public void OnBuyPressed()
    {
        if(BuyPressedCallback != null)
            BuyPressedCallback();
        // After the buy callback runs, changetoSelect picks the outcome. When true, the preview
        // swaps to the select button. When false, which ItemButton sets on a failed purchase, the
        // preview closes and the flag resets to true for the next preview.
        changeToSelect(SelectPressed);
    }

    public void changeToSelect(System.Action selectPressed)
    {
        if(changetoSelect){
            SelectPressCallback = selectPressed;
            buyButton.SetActive(false);
            SelectButton.SetActive(true);
        }
        else
        {
            OnbackPressed();
            changetoSelect = true;
        }
    }

    public void OnSelectPressed()
    {
        if (SelectPressCallback != null){
            SelectPressCallback();
            
        }
    }

    public void OnbackPressed()
    {
        // based on where the back button is pressed
        // when the scene is opened from main menu
        // disable the preview screen and enable only the menu screen
        gameObject.SetActive(false);
        canvas.SetActive(true);
        
    }
}
