/*
 * Builds option buttons as scripts on a game object holding a dfButton, runs their non-public
 * Start by reflection and clicks them through a dynamic OnMouseUp call. Main shows both twice, and
 * the second run starts from the prefs the first one saved.
 */
using System;
using System.Reflection;
using UnityEngine;

// Does the engine's and the GUI's part for the options screen.

public static class OptionsScreen
{
    public static T Load<T>() where T : MonoBehaviour, new()
    {
        var script = new T();
        // Both components are added before Start runs, so Start's lookups can find the dfButton.
        script.gameObject = new GameObject { new dfButton { BackgroundSprite = "ButtonYes" }, script };
        typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        return script;
    }

    public static void Click(dynamic script)
    {
        script.OnMouseUp(script.GetComponent<dfButton>(), new dfMouseEventArgs());
    }

    public static string Sprite(MonoBehaviour script) => script.GetComponent<dfButton>().BackgroundSprite;

    static void Main(string[] args)
    {
        Show(args);
        Show([]);
    }

    static void Show(string[] clicks)
    {
        MonoBehaviour fps = Load<FPSButton>(), sound = Load<OptionsSound>();
        foreach (var name in clicks)
        {
            // Any name other than "fps" clicks the sound button.
            Click(name == "fps" ? fps : sound);
        }
        Console.WriteLine($"fps: {Sprite(fps)}, sound: {Sprite(sound)}, audio paused: {AudioListener.pause}");
    }
}
