// Stand-in for UnityEngine.MeshRenderer (Unity engine): a mesh renderer; nothing is drawn.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
