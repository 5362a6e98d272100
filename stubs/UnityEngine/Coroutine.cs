// Stand-in for UnityEngine.Coroutine (Unity engine): a running coroutine, an iterator stack advanced once a frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal Coroutine waitingOn;
        internal float resumeAt;
        internal int lastFrame = -1;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        // Runs until the next wait; returns true when the coroutine has finished.
        internal bool Advance()
        {
            lastFrame = Time.frameCount;
            while (!done)
            {
                if (waitingOn != null)
                {
                    if (!waitingOn.done)
                    {
                        return false;
                    }
                    waitingOn = null;
                }
                if (resumeAt > Time.time)
                {
                    return false;
                }
                IEnumerator top = stack.Peek();
                if (!top.MoveNext())
                {
                    stack.Pop();
                    done = stack.Count == 0;
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested)
                {
                    stack.Push(nested);
                }
                else if (y is Coroutine c)
                {
                    waitingOn = c;
                    if (!c.done)
                    {
                        return false;
                    }
                }
                else if (y is WaitForSeconds w)
                {
                    resumeAt = Time.time + w.seconds;
                    return false;
                }
                else
                {
                    // Any other yielded value, such as null or another yield instruction, waits
                    // exactly one frame here; Unity waits on that instruction's own condition
                    // instead.
                    return false;
                }
            }
            return true;
        }
    }
}
