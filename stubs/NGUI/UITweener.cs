// Stand-in for UITweener (NGUI): a tween: while enabled it moves its factor over 'duration' seconds (real time unless ignoreTimeScale is off), then runs onFinished.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style
    {
        Once,
        Loop,
        PingPong
    }

    public Style style;
    public float duration = 1f;
    public bool ignoreTimeScale = true;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    [SerializeField]
    private float mFactor;
    [SerializeField]
    private float mDirection = 1f;

    public void PlayForward()
    {
        mDirection = 1f;
        enabled = true;
    }

    public void ResetToBeginning()
    {
        mFactor = mDirection > 0f ? 0f : 1f;
        OnUpdate(mFactor);
    }

    private void Update()
    {
        float dt = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        mFactor += (duration > 0f ? dt / duration : 1f) * mDirection;
        bool finished = false;
        if (style == Style.Loop)
        {
            mFactor -= (float)Math.Floor(mFactor);
        }
        else if (style == Style.PingPong && (mFactor > 1f || mFactor < 0f))
        {
            mFactor = mFactor > 1f ? 2f - mFactor : -mFactor;
            mDirection = -mDirection;
        }
        else if (style == Style.Once && (mFactor >= 1f || mFactor <= 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            finished = true;
        }
        // The factor reaches OnUpdate unshaped and with no start delay, while NGUI's tweener first
        // waits 'delay' seconds and passes the factor through its easing method and
        // animationCurve.
        OnUpdate(mFactor);
        if (finished)
        {
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
    }

    protected abstract void OnUpdate(float factor);
}
