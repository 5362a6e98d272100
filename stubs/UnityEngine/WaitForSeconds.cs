// Stand-in for UnityEngine.WaitForSeconds (Unity engine): a coroutine wait in scaled game time.
namespace UnityEngine
{
    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
