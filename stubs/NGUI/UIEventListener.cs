// Stand-in for UIEventListener (NGUI): per-object event delegates; onClick is called with the object when it is clicked.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        return listener != null ? listener : go.AddComponent<UIEventListener>();
    }

    private void OnClick()
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }
}
