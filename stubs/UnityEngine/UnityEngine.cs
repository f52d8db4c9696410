// Stand-in for the Unity engine, the host program that is not rebuilt here: only what this project calls.
namespace UnityEngine
{
    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;
    }

    public class MonoBehaviour
    {
    }
}
