// Stand-in for UnityEngine.TextAsset (Unity engine): a text file asset, read from <Engine.ResourcesRoot>/<path>.txt.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }
}
