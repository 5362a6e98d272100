// Stand-in for UnityEngine.Rigidbody (Unity engine): a physics body; physics is not simulated.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
    }
}
