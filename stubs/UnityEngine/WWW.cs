// Stand-in for UnityEngine.WWW (Unity engine): a download handle; here it only carries its URL (the game's own download code fills the rest).
namespace UnityEngine
{
    public class WWW
    {
        public WWW(string url)
        {
            this.url = url;
        }

        public string url { get; private set; }
    }
}
