// Stand-in for UIRect (NGUI): the base of widgets and panels; holds an alpha.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    [SerializeField]
    private float mAlpha = 1f;

    public virtual float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }
}
