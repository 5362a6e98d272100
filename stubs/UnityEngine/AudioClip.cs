// Stand-in for UnityEngine.AudioClip (Unity engine): a sound; a blank placeholder.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
    }
}
