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
        bool ok = args.Length % 2 == 0;
        for (int i = 0; ok && i < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--language":
                    ok = Enum.TryParse(args[i + 1], out language);
                    break;
                case "--platform":
                    ok = Enum.TryParse(args[i + 1], out platform);
                    break;
                case "--prefs":
                    prefs = args[i + 1];
                    break;
                default:
                    ok = false;
                    break;
            }
        }
        if (!ok)
        {
            Console.Error.WriteLine("usage: example [--language NAME] [--platform NAME] [--prefs FILE] < commands");
            return 2;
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
