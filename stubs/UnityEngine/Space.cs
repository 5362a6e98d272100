// Stand-in for UnityEngine.Space (Unity engine): the frame a rotation is given in.
namespace UnityEngine
{
    public enum Space
    {
        World,
        Self
    }
}
