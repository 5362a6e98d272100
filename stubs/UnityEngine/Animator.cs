// Stand-in for UnityEngine.Animator (Unity engine): an animation controller; it records the state it was asked to play.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private string mState;

        public void Play(string stateName)
        {
            mState = stateName;
        }

        public void CrossFade(string stateName, float transitionDuration)
        {
            mState = stateName;
        }
    }
}
