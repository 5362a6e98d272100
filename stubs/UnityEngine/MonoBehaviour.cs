// Stand-in for UnityEngine.MonoBehaviour (Unity engine): a scripted behaviour with lifecycle messages, coroutines and Invoke.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;
        internal bool enableCalled;

        internal void Wake()
        {
            if (!awoken)
            {
                awoken = true;
                Engine.Call(this, "Awake");
            }
            if (enabled && !enableCalled && !destroyed && gameObject.activeInHierarchy)
            {
                enableCalled = true;
                Engine.Call(this, "OnEnable");
            }
        }

        internal void Sleep(bool deactivated)
        {
            if (enableCalled)
            {
                enableCalled = false;
                Engine.Call(this, "OnDisable");
            }
            if (deactivated)
            {
                Engine.StopCoroutines(this);
            }
        }

        internal override void EnabledChanged()
        {
            if (awoken && gameObject.live && gameObject.activeInHierarchy)
            {
                if (enabled)
                {
                    Wake();
                }
                else
                {
                    Sleep(false);
                }
            }
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (destroyed || !gameObject.live || !gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            return Engine.StartCoroutine(this, routine);
        }

        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add((this, methodName, Time.time + time));
        }

        public void CancelInvoke(string methodName)
        {
            Engine.invokes.RemoveAll(i => i.Item1 == this && i.Item2 == methodName);
        }
    }
}
