// Stand-in for UnityEngine.ExecuteInEditMode (Unity engine): an editor hint, ignored.
namespace UnityEngine
{
    public sealed class ExecuteInEditMode : System.Attribute
    {
    }
}
