// Stand-in for EventDelegate (NGUI): a callback kept in a list: a delegate, or a target behaviour and a method name called by reflection.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Serializable]
public class EventDelegate
{
    public delegate void Callback();

    [SerializeField]
    private MonoBehaviour mTarget;
    [SerializeField]
    private string mMethodName;
    private Callback mCallback;

    public EventDelegate()
    {
    }

    public EventDelegate(Callback call)
    {
        mCallback = call;
    }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
    }

    /// <summary>
    /// Adds a new entry even for a callback already listed and throws on a null list; NGUI returns
    /// the listed entry, or warns and returns null.
    /// </summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        EventDelegate d = new EventDelegate(callback);
        list.Add(d);
        return d;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev)
    {
        list.Add(ev);
    }

    internal static void Execute(List<EventDelegate> list)
    {
        if (list != null)
        {
            foreach (EventDelegate d in list.ToArray())
            {
                d.Execute();
            }
        }
    }

    internal void Execute()
    {
        if (mCallback != null)
        {
            mCallback();
        }
        else if (mTarget != null && !string.IsNullOrEmpty(mMethodName))
        {
            MethodInfo m = mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            try
            {
                m.Invoke(mTarget, null);
            }
            catch (TargetInvocationException e)
            {
                Engine.Report(e.InnerException);
            }
        }
    }
}
