// Stand-in for UnityEngine.Mesh (Unity engine): a mesh; a blank placeholder.
namespace UnityEngine
{
    public sealed class Mesh : Object
    {
    }
}
