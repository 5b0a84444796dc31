// The start: makes the game's managers, opens the title scene and plays the game from the commands
// typed on standard input, one a line, until the input ends or the game quits.
using System;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        var language = SystemLanguage.English;
        var platform = RuntimePlatform.Android;
        var prefs = "playerprefs.txt";
        for (int i = 0; i < args.Length; i += 2)
        {
            string value = i + 1 < args.Length ? args[i + 1] : null;
            bool ok = args[i] == "--language" ? Enum.TryParse(value, out language)
                : args[i] == "--platform" ? Enum.TryParse(value, out platform)
                : args[i] == "--prefs" && (prefs = value) != null;
            if (!ok)
            {
                Console.Error.WriteLine("usage: example [--language NAME] [--platform NAME] [--prefs FILE] < commands");
                return 2;
            }
        }
        Commands.Boot(language, platform, prefs);
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            Commands.Run(line);
        }
        return 0;
    }
}
