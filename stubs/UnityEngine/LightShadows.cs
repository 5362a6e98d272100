// Stand-in for UnityEngine.LightShadows (Unity engine): the shadow mode of a light.
namespace UnityEngine
{
    public enum LightShadows
    {
        None
    }
}
