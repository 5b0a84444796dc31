/*
 * Boot starts a fresh run, and Run handles one typed line: it echoes the line, splits it into
 * words and lets Do pick the engine call. When Do returns false the line is reported as
 * unreadable, and an exception from a command is printed rather than ending the input loop. Click
 * and Show work through reflection and the engine's object list, so they act on whatever the last
 * loaded scene built.
 */
using System;
using System.Globalization;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for each typed command: a tap on a button, time passing, a key, the app
/// going to the background and back, the network, the ad's close button, a scene, and the screen
/// printed as text.
/// </summary>
public static class Commands
{
    // A new launch: the title scene with the three managers, made once, and its first frame.
    public static void Boot(SystemLanguage language, RuntimePlatform platform, string prefs)
    {
        Engine.Reset();
        Application.systemLanguage = language;
        Application.platform = platform;
        PlayerPrefs.FilePath = prefs;
        // Reset clears the scene table, so the scenes are registered after it.
        Scenes.Register();
        SceneManager.LoadScene("title");
        // The managers are made after the title load because LoadScene destroys each object not
        // yet kept, and they mark themselves kept only in Awake, which runs on the next frame.
        new GameObject("FlagManager").AddComponent<FlagManager>();
        // Clips are named se0 to se45, so PlaySE(30) prints "sound: se30".
        var clips = Enumerable.Range(0, 46).Select(i => new AudioClip { name = "se" + i }).ToArray();
        new GameObject("AudioManager").AddComponent<AudioManager>().seClips = clips;
        new GameObject("FadeManager").AddComponent<FadeManager>();
        // This frame runs Awake, then Start, for the managers and for every component of the title
        // scene.
        Engine.Frame();
    }

    public static void Run(string line)
    {
        Engine.Print("> " + line);
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            // An argument is passed only with exactly two words, and alone is true only with one.
            // A blank line gives a null command and fits no case.
            if (!Do(words.FirstOrDefault(), words.Length == 2 ? words[1] : null, words.Length == 1))
            {
                Engine.Print("can't read: " + line);
            }
        }
        catch (Exception e)
        {
            // Click's reflective call wraps the script's exception, so the inner one is reported.
            var cause = e.InnerException ?? e;
            Engine.Print("error: " + cause.GetType().Name + ": " + cause.Message);
        }
    }

    static bool Do(string command, string argument, bool alone)
    {
        switch (command)
        {
            case "click" when argument != null:
                return Click(argument);
            case "wait" when argument != null:
                if (!double.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
                {
                    return false;
                }
                // The time becomes whole frames of Step seconds, so wait 1 runs 50 frames and zero
                // or a negative time runs none; quitting stops the loop early.
                for (long i = (long)Math.Round(seconds / Engine.Step); i > 0 && !Engine.QuitRequested; i--)
                {
                    Engine.Frame();
                }
                return true;
            case "key" when argument != null:
                if (!Enum.TryParse(argument, out KeyCode key))
                {
                    return false;
                }
                // The key counts only during the next frame, so a wait must follow for scripts to
                // see it.
                Engine.PressKey(key);
                return true;
            case "pause" when alone:
            case "resume" when alone:
                Engine.Pause(command == "pause");
                return true;
            case "offline" when alone:
            case "online" when alone:
                Application.internetReachability = command == "offline"
                    ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
                return true;
            case "closead" when alone:
                if (!InterstitialAd.CloseOnScreen())
                {
                    Engine.Print("no ad on screen");
                }
                return true;
            case "scene" when argument != null:
                SceneManager.LoadScene(argument);
                return true;
            case "show" when alone:
                Show();
                return true;
        }
        return false;
    }

    // A tap on a button: the public method of the active component of that type.
    static bool Click(string target)
    {
        // The target is written Type.Method. Another shape, an unknown type, or a method that
        // takes arguments or is not public makes the line unreadable.
        var parts = target.Split('.');
        var type = parts.Length == 2 ? typeof(FlagManager).Assembly.GetType(parts[0]) : null;
        var method = type?.GetMethod(parts[1], Type.EmptyTypes);
        if (method == null || !method.IsPublic)
        {
            return false;
        }
        var component = UnityEngine.Object.FindObjectOfType(type);
        if (component == null)
        {
            Engine.Print("no active " + parts[0]);
            // A missing component is reported, but the line still counts as read.
            return true;
        }
        method.Invoke(component, null);
        return true;
    }

    static void Show()
    {
        foreach (var o in Engine.Objects)
        {
            string line = o.name + (o.activeSelf ? " active" : " inactive");
            var position = o.transform.localPosition;
            var rotation = o.transform.rotation.eulerAngles;
            line += position.Equals(default(Vector3)) ? "" : " position " + position;
            line += rotation.Equals(default(Vector3)) ? "" : " rotation " + rotation;
            var image = o.GetComponent<Image>();
            line += image == null ? "" : " image " + (image.enabled ? "on" : "off");
            line += image?.sprite == null ? "" : " sprite " + image.sprite.name;
            var text = o.GetComponent<Text>();
            line += text == null ? "" : " text \"" + text.text + "\" size " + text.fontSize;
            var audio = o.GetComponent<AudioSource>();
            line += audio != null && audio.isPlaying ? " playing" : "";
            Engine.Print(line);
        }
        foreach (var banner in BannerView.Live)
        {
            Engine.Print("banner " + banner.position + (banner.shown ? " shown" : " hidden"));
        }
        float fade = SingletonMonoBehaviour<FadeManager>.Instance.fadeAlpha;
        if (fade > 0)
        {
            Engine.Print("fade " + fade.ToString("0.00", CultureInfo.InvariantCulture));
        }
        var flags = SingletonMonoBehaviour<FlagManager>.Instance.flags;
        // Lists the indices of the true flags, such as "flags set: 3 17", or nothing after the
        // colon when none is set.
        Engine.Print("flags set: " + string.Join(" ", Enumerable.Range(0, flags.Length).Where(i => flags[i])));
    }
}
