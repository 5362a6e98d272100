// Stand-in for UnityEngine.Screen (Unity engine): the screen size (a fixed 1280x720) and sleep setting.
namespace UnityEngine
{
    public sealed class Screen
    {
        public static int width { get { return 1280; } }

        public static int height { get { return 720; } }

        public static int sleepTimeout { get; set; }
    }
}
