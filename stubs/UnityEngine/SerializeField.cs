// Stand-in for UnityEngine.SerializeField (Unity engine): marks a private field as saved with the object, so Instantiate copies it.
namespace UnityEngine
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class SerializeField : System.Attribute
    {
    }
}
