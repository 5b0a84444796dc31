// Stand-in for the rest of UnityEngine that the game calls: values, time, input, the application,
// saves, logging, audio and the UI and scene modules. Effects print one line each through Engine.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// Unity clamps t to 0..1; this stub does not, so a t above 1 overshoots.
        /// </summary>
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) =>
            new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
    }

    public struct Quaternion
    {
        /// <summary>
        /// Unity normalizes euler angles into 0..360; this stub keeps the values given, so -90
        /// stays -90.
        /// </summary>
        public Vector3 eulerAngles;

        public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.keysDown.Contains(key);
    }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        // The app does not exit here: the quit is reported, so the start can end.
        public static void Quit()
        {
            Engine.Print("quit");
            Engine.QuitRequested = true;
        }

        public static void OpenURL(string url) => Engine.Print("open url: " + url);
    }

    // Kept as key=value lines in the file at FilePath, written on every change, so a save outlives the run.
    public static class PlayerPrefs
    {
        static string filePath = "playerprefs.txt";
        static Dictionary<string, int> values;

        public static string FilePath
        {
            get => filePath;
            set
            {
                filePath = value;
                values = null;
            }
        }

        static Dictionary<string, int> Values => values ??= File.Exists(filePath)
            ? File.ReadLines(filePath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Values.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            File.WriteAllLines(filePath, values.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Debug
    {
        public static void LogError(object message) => Engine.Print("error: " + message);
    }

    public class AudioClip : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// In Unity this turns false when the clip ends; here it stays true until Stop.
        /// </summary>
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Engine.Print("music: " + gameObject.name + " plays");
        }

        public void Stop()
        {
            if (isPlaying)
            {
                Engine.Print("music: " + gameObject.name + " stops");
            }
            isPlaying = false;
        }

        public void PlayOneShot(AudioClip clip) => Engine.Print("sound: " + clip.name);
    }

    public class MultilineAttribute : System.Attribute
    {
        public MultilineAttribute(int lines)
        {
        }
    }

    public enum RuntimePlatform { WindowsEditor, IPhonePlayer, Android }

    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    public enum SystemLanguage { ChineseSimplified, ChineseTraditional, English, Japanese, Korean }

    public enum KeyCode { Escape }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class Text : Behaviour
    {
        public string text;
        public int fontSize;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Unity loads the scene on the next frame; this stub replaces the scene at once.
        /// </summary>
        public static void LoadScene(string sceneName) => Engine.LoadScene(sceneName);
    }
}
