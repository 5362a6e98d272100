// Stand-in for UIToggle (NGUI): a check box; holds its value.
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    [SerializeField]
    private bool mValue;

    public bool value
    {
        get { return mValue; }
        set { mValue = value; }
    }
}
