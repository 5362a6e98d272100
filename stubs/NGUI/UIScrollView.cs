// Stand-in for UIScrollView (NGUI): a scrollable area; nothing scrolls, it keeps its drag amount and press state.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    [SerializeField]
    private Vector2 mDragAmount;
    private bool mPressed;

    public void ResetPosition()
    {
        mDragAmount = Vector2.zero;
    }

    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        mDragAmount = new Vector2(Mathf.Clamp01(x), Mathf.Clamp01(y));
    }

    public void Press(bool pressed)
    {
        mPressed = pressed;
    }

    public void Drag()
    {
    }

    public void Scroll(float delta)
    {
    }
}
