// Stand-in for UnityEngine.Application (Unity engine): the application: Quit, and scene loading (a blank scene, or Scenes/<name>.json beside the Resources folder).
namespace UnityEngine
{
    public sealed class Application
    {
        public static void Quit()
        {
            Engine.QuitRequested = true;
        }

        public static bool isLoadingLevel
        {
            get { return Engine.pendingLevel != null; }
        }

        public static void LoadLevel(string name)
        {
            Engine.pendingLevel = name;
        }
    }
}
