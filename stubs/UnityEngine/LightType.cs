// Stand-in for UnityEngine.LightType (Unity engine): the kind of a light.
namespace UnityEngine
{
    public enum LightType
    {
        Directional
    }
}
