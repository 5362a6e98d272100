// Stand-in for UICamera (NGUI): the UI event source; with no input devices, UICamera.Click stands for a click on an object.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public LayerMask eventReceiverMask = -1;

    // A click on go: only when go is active in the hierarchy, its collider (if any) enabled and its button (if any)
    // enabled, it gets OnPress(true), OnPress(false) and OnClick, as messages to all its behaviours (UIEventListener.onClick,
    // UIButton.onClick and the game's own OnClick methods). Returns whether the click was delivered.
    public static bool Click(GameObject go)
    {
        if (go == null || !go.activeInHierarchy)
        {
            return false;
        }
        UIButton button = go.GetComponent<UIButton>();
        Collider collider = go.GetComponent<Collider>();
        if ((button != null && !button.isEnabled) || (collider != null && !collider.enabled))
        {
            return false;
        }
        Notify(go, "OnPress", true);
        Notify(go, "OnPress", false);
        Notify(go, "OnClick", null);
        return true;
    }

    // Sends one UI event message (OnPress, OnClick, OnDrag, OnDrop, OnScroll...) with its argument to go's behaviours.
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy)
        {
            go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
        }
    }
}
