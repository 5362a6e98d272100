// Stand-in for UIBasicSprite (NGUI): the base of sprites and textures; holds the fill amount.
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
    [SerializeField]
    private float mFillAmount = 1f;

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }
}
