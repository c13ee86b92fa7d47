/*
 * Main menu handlers that flip the global sound and music flags and mirror each flag in its label.
 * The labels are set once on Start and again on every toggle, while the other buttons open
 * external pages.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainScreen : MonoBehaviour {
	
	public Text soundText;
	public Text musicText;

	void Start () {
		soundText.text = GameConstants.isSoundsOn?"Sounds on":"Sounds off";
		musicText.text = GameConstants.isMusicOn?"Music on":"Music off";
	}

	public void onFacebookClick(){
		Util.gotoFBpage();
	}

	public void onOtherGames(){
		Application.OpenURL ("market://search?q=\"Sample Studio\"");
	}

	public void ToggleSound(){
		GameConstants.isSoundsOn = !GameConstants.isSoundsOn;
		soundText.text = GameConstants.isSoundsOn?"Sounds on":"Sounds off";
	}

	public void ToggleMusic(){
		GameConstants.isMusicOn = !GameConstants.isMusicOn;
		musicText.text = GameConstants.isMusicOn?"Music on":"Music off";
	}
	
}
