// Stand-in for UnityEngine.Texture2D (Unity engine): a 2D texture; a blank placeholder.
namespace UnityEngine
{
    public class Texture2D : Texture
    {
    }
}
