// Stand-in for UnityEngine.TextAsset (Unity engine): a text file asset; a blank placeholder.
namespace UnityEngine
{
    public class TextAsset : Object
    {
    }
}
