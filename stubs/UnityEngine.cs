// Stand-in for the Unity engine, which cannot be had here: only the members RandomText uses.
// Whatever plays the engine's part sets Input.anyKeyDown before each frame's Update.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Input
    {
        public static bool anyKeyDown { get; set; }
    }
}
