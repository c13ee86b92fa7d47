/*
 * Shared item popup that shows an item's name, price, description and image in either buy mode or
 * select mode, and forwards button presses to callbacks supplied by the caller. Only the callback
 * matching the current mode is stored and the other is cleared, so the inactive action does
 * nothing. Showing pushes the popup onto the menu screen stack and HidePopUp pops it, while
 * ChangeToSelect switches mode in place without pushing.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupController : MonoBehaviour {

	public Text label;
	public Text totalValueHelipoints;
    public Text totalValueCash;
    public Text description;
    public Image previewImage;
    public GameObject buyButton;
    public GameObject selectButton;
    public GameObject previewButton;
    public GameObject HelipointsImage;
    public GameObject cashImage;
    public MenuNavigationController menu;
    private System.Action BuyPressedCallback;
    private System.Action PreviewPressedCallback;
    private System.Action SelectPressCallback;

	public void ShowPopupBuy(bool showPreviewButton, string Label, bool isCash, int currencyValue,string desc, Image srcImage, System.Action BuyPressed, System.Action previewPressed)
	{
        label.text = Label;
        
        // Both currency labels receive the price, and isCash only decides which currency icon is
        // visible.
        cashImage.SetActive(isCash);
        totalValueCash.text = currencyValue.ToString();

        HelipointsImage.SetActive(!isCash);
        totalValueHelipoints.text = currencyValue.ToString();
        
        description.text = desc;
        previewImage.sprite = srcImage.sprite;
        previewImage.SetNativeSize();
        BuyPressedCallback = BuyPressed;
        PreviewPressedCallback = previewPressed;
        SelectPressCallback = null;

        buyButton.SetActive(true);
        selectButton.SetActive(false);
        previewButton.SetActive(showPreviewButton);
        // change Game Heading,costCurrencyValue and description
        gameObject.SetActive(true);

        menu.screenStack.Push(gameObject);
	}

    public void ShowPopupSelect(bool showPreviewButton, string Label, bool isCash, int currencyValue,string desc,Image srcImage, System.Action selectPressed, System.Action previewPressed)
	{
        // invoke the method to change the text

        label.text = Label;
        
        cashImage.SetActive(isCash);
        totalValueCash.text = currencyValue.ToString();

        HelipointsImage.SetActive(!isCash);
        totalValueHelipoints.text = currencyValue.ToString();

        description.text = desc;
        previewImage.sprite = srcImage.sprite;
        previewImage.SetNativeSize();
        SelectPressCallback = selectPressed;
        PreviewPressedCallback = previewPressed;
        BuyPressedCallback = null;

        buyButton.SetActive(false);
        selectButton.SetActive(true);
        previewButton.SetActive(showPreviewButton);
        // change Game Heading,costCurrencyValue and description
        gameObject.SetActive(true);
        menu.screenStack.Push(gameObject);
    }
    /// <summary>
    /// Called after a successful purchase, it swaps to the select button without touching the
    /// screen stack, so a single HidePopUp still balances the earlier push.
    /// </summary>
    public void ChangeToSelect(System.Action SelectPressed)
    {
        SelectPressCallback = SelectPressed;
        buyButton.SetActive(false);
        selectButton.SetActive(true);
    }

	public void HidePopUp()
	{
        gameObject.SetActive(false);
        menu.screenStack.Pop();
	}

	/// <summary>
	/// Each press handler does nothing when its callback was cleared by the current mode.
	/// </summary>
	public void OnBuyPressed()
	{
        if (BuyPressedCallback != null)
            BuyPressedCallback();
	}

    public void OnPreviewPressed()
    {
        if (PreviewPressedCallback != null)
            PreviewPressedCallback();
    }

    public void OnSelectPressed()
    {
        if (SelectPressCallback != null)
            SelectPressCallback();
    }
}
