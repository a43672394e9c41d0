/*
 * Checks both buttons, loaded through OptionsScreen, against the static prefs and pause flag. The
 * first click turns the frame-rate button on, storing 1 and showing ButtonYes. The first click
 * turns the sound button off, pausing audio and storing 0.
 */
using Xunit;
using static OptionsScreen;
using static UnityEngine.AudioListener;
using static UnityEngine.PlayerPrefs;

// Both buttons through the example's loader, in one class: the prefs are static.

public class OptionsButtonsTests
{
    [Fact]
    public void FrameRateButton()
    {
        var fps = Load<FPSButton>();
        Assert.Equal(0, GetInt("fpsOn"));
        Assert.Equal("ButtonNo", Sprite(fps));
        Click(fps);
        Assert.Equal("ButtonYes", Sprite(fps));
        Assert.Equal(1, GetInt("fpsOn"));
        // With 7 stored, a click still writes 0.
        SetInt("fpsOn", 7);
        Click(Load<FPSButton>());
        Assert.Equal(0, GetInt("fpsOn"));
    }

    [Fact]
    public void SoundButton()
    {
        var sound = Load<OptionsSound>();
        Click(sound);
        Assert.True(pause);
        Assert.Equal("ButtonNo", Sprite(sound));
        Assert.Equal(0, GetInt("soundOn"));
        // Clearing pause shows that loading re-applies the stored 0.
        pause = false;
        sound = Load<OptionsSound>();
        Assert.True(pause);
        Assert.Equal("ButtonNo", Sprite(sound));
        Click(sound);
        Assert.False(pause);
        Assert.Equal("ButtonYes", Sprite(sound));
        Assert.Equal(1, GetInt("soundOn"));
    }
}
