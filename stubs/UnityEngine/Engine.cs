// Stand-in for the Unity engine's player loop: it keeps the live objects, runs the frames, loads the
// scenes that the start registers and prints one line for each effect a player would see or hear.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;

namespace UnityEngine
{
    public static class Engine
    {
        public const float Step = 0.02f;
        public static TextWriter Out = Console.Out;
        public static bool QuitRequested { get; internal set; }
        public static IReadOnlyList<GameObject> Objects => objects;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> fresh = new List<MonoBehaviour>();
        internal static readonly List<Func<bool>> tweens = new List<Func<bool>>();
        internal static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static HashSet<KeyCode> keysPressed = new HashSet<KeyCode>();
        static readonly List<(double due, Object owner, Action act)> timers = new List<(double, Object, Action)>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static long frames;

        static double Clock => frames * 0.02;

        public static void Print(string line) => Out.WriteLine(line);

        public static void RegisterScene(string name, Action build) => scenes[name] = build;

        // The key counts as pressed down during the next frame.
        public static void PressKey(KeyCode key) => keysPressed.Add(key);

        // Ends the run's objects and timers and starts the clock at 0, as a new launch of the app.
        public static void Reset()
        {
            foreach (var o in objects.ToList())
            {
                Object.Destroy(o);
            }
            fresh.Clear();
            tweens.Clear();
            timers.Clear();
            scenes.Clear();
            keysDown.Clear();
            keysPressed.Clear();
            frames = 0;
            Time.time = 0;
            QuitRequested = false;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            BannerView.Live.Clear();
            InterstitialAd.onScreen = null;
            InterstitialAd.Live.Clear();
            Maio.started = false;
        }

        public static void Frame()
        {
            frames++;
            Time.time = (float)Clock;
            Time.deltaTime = Step;
            keysDown = keysPressed;
            keysPressed = new HashSet<KeyCode>();

            var starting = fresh.ToList();
            fresh.Clear();
            foreach (var b in starting)
            {
                Send(b, "Awake");
            }
            foreach (var b in starting)
            {
                Send(b, "Start");
            }
            foreach (var b in Behaviours().Where(b => b.enabled && b.gameObject.activeSelf).ToList())
            {
                Send(b, "Update");
            }
            while (timers.Count > 0 && timers[0].due <= Clock + 1e-5)
            {
                var timer = timers[0];
                timers.RemoveAt(0);
                if (timer.owner is null || !timer.owner.destroyed)
                {
                    Guard(timer.act);
                }
            }
            tweens.RemoveAll(tween => tween());
        }

        public static void Pause(bool paused)
        {
            foreach (var b in Behaviours().ToList())
            {
                Send(b, "OnApplicationPause", paused);
            }
        }

        internal static void Schedule(float seconds, Object owner, Action act)
        {
            double due = Clock + seconds;
            timers.Insert(timers.FindLastIndex(t => t.due <= due) + 1, (due, owner, act));
        }

        internal static void LoadScene(string name)
        {
            if (!scenes.TryGetValue(name, out var build))
            {
                Debug.LogError("Scene '" + name + "' is not in the build");
                return;
            }
            foreach (var o in objects.Where(o => !o.keep).ToList())
            {
                Object.Destroy(o);
            }
            Print("scene: " + name);
            build();
        }

        static IEnumerable<MonoBehaviour> Behaviours() => objects.SelectMany(o => o.components).OfType<MonoBehaviour>();

        // Calls a message method such as Update if the behaviour has one, as the engine does by name.
        static void Send(MonoBehaviour b, string message, params object[] args)
        {
            var method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null && !b.destroyed)
            {
                Guard(() => method.Invoke(b, args));
            }
        }

        // An exception in a script is logged and the frame goes on, as in the engine.
        static void Guard(Action act)
        {
            try
            {
                act();
            }
            catch (Exception e)
            {
                var cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                Debug.LogError(cause.GetType().Name + ": " + cause.Message);
            }
        }
    }
}
