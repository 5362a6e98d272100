// Stand-in for UIButtonColor (NGUI): the visual state of a button (Normal or Disabled).
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public enum State
    {
        Normal,
        Disabled = 3
    }

    [SerializeField]
    private State mState;

    public State state
    {
        get { return mState; }
        set { SetState(value, false); }
    }

    public void SetState(State state, bool instant)
    {
        mState = state;
    }
}
