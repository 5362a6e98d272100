// Stand-in for UnityEngine.SendMessageOptions (Unity engine): whether a message without receiver is an error.
namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver
    }
}
