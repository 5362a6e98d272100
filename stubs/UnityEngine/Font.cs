// Stand-in for UnityEngine.Font (Unity engine): a font; a blank placeholder.
namespace UnityEngine
{
    public sealed class Font : Object
    {
    }
}
