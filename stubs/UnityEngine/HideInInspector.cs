// Stand-in for UnityEngine.HideInInspector (Unity engine): an editor hint, ignored.
namespace UnityEngine
{
    public sealed class HideInInspector : System.Attribute
    {
    }
}
