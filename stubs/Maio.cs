// Stand-in for the maio video-ad plugin: a video can be shown once the plugin is started, and showing
// one prints it.
public static class Maio
{
    internal static bool started;

    public static void Start(string mediaId) => started = true;

    public static bool CanShow() => started;

    public static void Show() => UnityEngine.Engine.Print("video: maio");
}
