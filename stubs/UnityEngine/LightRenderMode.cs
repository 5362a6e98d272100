// Stand-in for UnityEngine.LightRenderMode (Unity engine): the render mode of a light.
namespace UnityEngine
{
    public enum LightRenderMode
    {
        ForceVertex
    }
}
