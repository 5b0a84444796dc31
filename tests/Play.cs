using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Launches the game through the start for each test and plays it with the commands a player types.
/// </summary>
public abstract class Play : IDisposable
{
    readonly StringWriter output = new StringWriter();
    readonly string prefs = Path.GetTempFileName();

    protected Play() => Launch();

    protected string Prefs => File.ReadAllText(prefs);

    protected static bool[] Flags => SingletonMonoBehaviour<FlagManager>.Instance.flags;

    protected void Launch(SystemLanguage language = SystemLanguage.English, RuntimePlatform platform = RuntimePlatform.Android)
    {
        Engine.Out = output;
        Commands.Boot(language, platform, prefs);
    }

    // Runs the commands and returns what they printed.
    protected string Do(params string[] lines)
    {
        int start = output.GetStringBuilder().Length;
        foreach (var line in lines)
        {
            Commands.Run(line);
        }
        return output.ToString().Substring(start);
    }

    protected string Room(params int[] flags)
    {
        Set(flags);
        return Do("scene room1", "wait 0.1");
    }

    protected static void Set(params int[] flags)
    {
        foreach (var flag in flags)
        {
            Flags[flag] = true;
        }
    }

    protected static bool Exists(string name) => Engine.Objects.Any(o => o.name == name);

    protected static GameObject Find(string name) => Engine.Objects.Single(o => o.name == name);

    protected static bool Active(string name) => Find(name).activeSelf;

    protected static float X(string name) => Find(name).transform.localPosition.x;

    // How often the object's Image turns on or off over that many seconds, frame by frame.
    protected int Blinks(string name, float seconds)
    {
        var image = Find(name).GetComponent<UnityEngine.UI.Image>();
        int blinks = 0;
        for (int i = 0; i < seconds / Engine.Step; i++)
        {
            bool before = image.enabled;
            Do("wait 0.02");
            blinks += before != image.enabled ? 1 : 0;
        }
        return blinks;
    }

    public void Dispose()
    {
        Engine.Out = Console.Out;
        File.Delete(prefs);
    }
}
