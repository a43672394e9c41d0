/*
 * Toggles global audio with AudioListener.pause and keeps the choice in PlayerPrefs under
 * "soundOn" (0 off, 1 on). Start restores a saved off state, and each OnMouseUp flips it and swaps
 * the button sprite.
 */
using UnityEngine;

// Options button that turns all game audio on and off and remembers the choice.

public class OptionsSound : MonoBehaviour
{
    private dfButton button;
    private bool isEnabled = true;

    void Start()
    {
        button = GetComponent<dfButton>();

        // A missing key or any nonzero value leaves sound on and the sprite unchanged.
        if (PlayerPrefs.HasKey("soundOn"))
        {
            var soundOn = PlayerPrefs.GetInt("soundOn");
            if (soundOn == 0)
            {
                button.BackgroundSprite = "ButtonNo";
                AudioListener.pause = true;
                isEnabled = false;
            }
        }
    }

    /// <summary>
    /// Relies on Start having cached button.
    /// </summary>
    public void OnMouseUp(dfControl source, dfMouseEventArgs args)
    {
        if (isEnabled)
        {
            isEnabled = false;
            PlayerPrefs.SetInt("soundOn", 0);
            button.BackgroundSprite = "ButtonNo";
            AudioListener.pause = true;
        }
        else
        {
            isEnabled = true;
            PlayerPrefs.SetInt("soundOn", 1);
            button.BackgroundSprite = "ButtonYes";
            AudioListener.pause = false;
        }
    }
}
