// Stand-in for UnityEngine.Texture (Unity engine): a texture; art is not loaded, so it is a blank placeholder.
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
