// Stand-in for UnityEngine.Caching (Unity engine): the download cache; there is none.
namespace UnityEngine
{
    public sealed class Caching
    {
        public static bool CleanCache()
        {
            return true;
        }
    }
}
