// Stand-in for UnityEngine.SkinnedMeshRenderer (Unity engine): a skinned mesh renderer; nothing is drawn.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
    }
}
