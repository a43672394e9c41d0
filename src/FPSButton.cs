/*
 * Keeps a button's sprite in step with the saved "fpsOn" integer, reading it at start and flipping
 * it on each mouse-up.
 */
using UnityEngine;

public class FPSButton : MonoBehaviour {

	private dfButton button;
	private bool isEnabled = true;

	void Start () {
		button = GetComponent<dfButton>();
		// Any stored value other than 0 counts as on.
		if (PlayerPrefs.HasKey("fpsOn") ) {
			int val = PlayerPrefs.GetInt("fpsOn");
			if (val == 0) {
				button.BackgroundSprite = "ButtonNo";
				isEnabled = false;
			} else {
				button.BackgroundSprite = "ButtonYes";
				isEnabled = true;
			}
		} else {
			// With no saved key, the setting is saved as off.
			PlayerPrefs.SetInt("fpsOn", 0);
			isEnabled = false;
			button.BackgroundSprite = "ButtonNo";
		}
	}

	public void OnMouseUp(dfControl source, dfMouseEventArgs args){
		// Each click writes the new value to PlayerPrefs, so it persists across sessions.
		if (isEnabled) {
			isEnabled = false;
			PlayerPrefs.SetInt("fpsOn", 0);
			button.BackgroundSprite = "ButtonNo";
		} else {
			isEnabled = true;
			PlayerPrefs.SetInt("fpsOn", 1);
			button.BackgroundSprite = "ButtonYes";
		}
	}
}
