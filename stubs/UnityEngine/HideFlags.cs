// Stand-in for UnityEngine.HideFlags (Unity engine): editor visibility flags, held only.
namespace UnityEngine
{
    public enum HideFlags
    {
        None
    }
}
