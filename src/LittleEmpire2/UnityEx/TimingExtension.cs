namespace LittleEmpire2.UnityEx
{
    using System;
    using System.Collections;
    using UnityEngine;

    /// <summary>
    /// Runs an action later as a coroutine: on the owner when it is a MonoBehaviour (so it stops
    /// with the owner), else on App.Main (game states).
    /// </summary>
    public static class TimingExtension
    {
        public static void ExecuteNextFrame(this object owner, Action action)
        {
            Host(owner).StartCoroutine(NextFrame(action));
        }

        public static void ExecuteLater(this object owner, Action action, float seconds)
        {
            Host(owner).StartCoroutine(Later(action, seconds));
        }

        private static MonoBehaviour Host(object owner)
        {
            MonoBehaviour behaviour = owner as MonoBehaviour;
            return (behaviour != null) ? behaviour : App.Main;
        }

        private static IEnumerator NextFrame(Action action)
        {
            yield return null;
            action();
        }

        private static IEnumerator Later(Action action, float seconds)
        {
            yield return new WaitForSeconds(seconds);
            action();
        }
    }
}
