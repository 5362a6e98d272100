// Stand-in for UnityEngine.RaycastHit (Unity engine): the result of Collider.Raycast.
namespace UnityEngine
{
    public struct RaycastHit
    {
        public float distance { get; set; }
    }
}
