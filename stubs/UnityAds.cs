// Stand-in for the Unity Ads plugin: a video is ready while the device is online, and showing one
// prints it.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool IsReady() => Application.internetReachability != NetworkReachability.NotReachable;

        public static void Show() => Engine.Print("video: unity ads");
    }
}
