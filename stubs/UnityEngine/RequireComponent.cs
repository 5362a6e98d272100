// Stand-in for UnityEngine.RequireComponent (Unity engine): a component that AddComponent adds first when missing.
namespace UnityEngine
{
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : System.Attribute
    {
        internal readonly System.Type type;

        public RequireComponent(System.Type requiredComponent)
        {
            type = requiredComponent;
        }
    }
}
