/*
 * Drives a shop popup that shows an item's label, price, value text and preview sprite with either
 * a buy or a select button. Callers pass callbacks when showing it, and the button handlers run
 * whichever callback is stored, ignoring null ones. After a purchase, ChangeToSelect can switch
 * the same open popup to selection without reconfiguring it.
 */
using UnityEngine;

public class PopupViewController : MonoBehaviour {

	System.Action BuyPressedCallback;
	System.Action PreviewPressedCallback;
	System.Action SelectPressCallback;

	[SerializeField] GameObject HeliPointsValue;
	[SerializeField] TextMesh HeliPointsValueLabel;
	[SerializeField] GameObject CashPointsValue;
	[SerializeField] TextMesh CashPointsValueLabel;
	[SerializeField] TextMesh TopLabel;
	[SerializeField] GameObject BuyButton;
	[SerializeField] GameObject SelectButton;
	[SerializeField] tk2dSprite PreviewSprite;
	[SerializeField] TextMesh itemsValue;	// value of item that is to be purchased or selected

	//API called to activate the popup

		public void ShowPopUpSelect(string label, bool isCash, int currencyValue, string valueString, tk2dSprite previewSrc, System.Action SelectPressed = null, System.Action PreviewPressed = null)
		{
				// Both price labels get the value; isCash only decides whether the cash group or
				// the heli points group is visible.
				TopLabel.text = label;
				CashPointsValue.SetActive(isCash);
				CashPointsValueLabel.text = currencyValue.ToString();
				HeliPointsValue.SetActive(!(isCash));
				HeliPointsValueLabel.text = currencyValue.ToString();
				itemsValue.text = valueString;
				// Copies the collection and sprite id from previewSrc, so previewSrc must not be
				// null.
				PreviewSprite.SetSprite(previewSrc.Collection, previewSrc.spriteId);
				// Clearing the buy callback keeps a purchase action from an earlier showing from
				// firing.
				BuyPressedCallback = null;
				PreviewPressedCallback = PreviewPressed;
				SelectPressCallback = SelectPressed;
				BuyButton.SetActive(false);
				SelectButton.SetActive(true);
				this.gameObject.SetActive(true);	
		}
	public void ShowPopUpPurchase(string label, bool isCash, int currencyValue , string valueString, tk2dSprite previewSrc, System.Action BuyPressed = null, System.Action PreviewPressed = null)
		{
				TopLabel.text = label;
				CashPointsValue.SetActive(isCash);
				CashPointsValueLabel.text = currencyValue.ToString();
				HeliPointsValue.SetActive(!(isCash));
				HeliPointsValueLabel.text = currencyValue.ToString();
				itemsValue.text = valueString;
				PreviewSprite.SetSprite(previewSrc.Collection, previewSrc.spriteId);
				BuyPressedCallback = BuyPressed;
				PreviewPressedCallback = PreviewPressed;
				SelectPressCallback = null;
				BuyButton.SetActive(true);
				SelectButton.SetActive(false);
				this.gameObject.SetActive(true);	
		}

	/// <summary>
	/// Only swaps the button and the select callback; labels, preview and the preview callback stay
	/// as they were set.
	/// </summary>
	public void ChangeToSelect(System.Action SelectPressed)
		{
				SelectPressCallback = SelectPressed;
				BuyButton.SetActive(false);
				SelectButton.SetActive(true);
		}

	public void HidePopUp()
		{
				this.gameObject.SetActive(false);
				
		}

	#region button events
		void OnBuyPressed()
		{
				if(BuyPressedCallback != null)
						BuyPressedCallback();
		}
	
		void OnPreviewPressed()
		{
				if(PreviewPressedCallback != null)
						PreviewPressedCallback();
		}
		
		void OnSelectPressed()
		{
				if(SelectPressCallback != null)
						SelectPressCallback();
		}
	#endregion
}
