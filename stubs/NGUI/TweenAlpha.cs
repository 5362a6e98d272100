// Stand-in for TweenAlpha (NGUI): tweens the alpha of the widget or panel on its object from 'from' to 'to'.
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    public float value
    {
        get
        {
            UIRect r = GetComponent<UIRect>();
            return r != null ? r.alpha : 1f;
        }
        set
        {
            UIRect r = GetComponent<UIRect>();
            if (r != null)
            {
                r.alpha = value;
            }
        }
    }

    public float alpha
    {
        get { return value; }
        set { this.value = value; }
    }

    protected override void OnUpdate(float factor)
    {
        value = from + (to - from) * factor;
    }
}
