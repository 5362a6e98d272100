// Stand-in for UIProgressBar (NGUI): a progress bar; holds its value between 0 and 1.
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    [SerializeField]
    private float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set { mValue = Mathf.Clamp01(value); }
    }
}
