// Stand-in for UICamera (NGUI): the UI event source. With no input devices, UICamera.Click stands for a click on an object,
// and Press/Drag/Release for a finger put down, moved and lifted: they move the engine's pointer (Input), which the
// game reads in the next frame, and send the widget under the finger the events NGUI would.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public LayerMask eventReceiverMask = -1;

    // The widget under the finger: the one pressed, until the finger moves off it or is lifted.
    public static GameObject hoveredObject;

    private static GameObject pressed;
    private static Vector2 pointer;
    private static bool dragged;

    // A click on go: only when go is active in the hierarchy, its collider (if any) enabled and its button (if any)
    // enabled, it gets OnPress(true), OnPress(false) and OnClick, as messages to all its behaviours (UIEventListener.onClick,
    // UIButton.onClick and the game's own OnClick methods). Returns whether the click was delivered.
    public static bool Click(GameObject go)
    {
        if (!TakesEvents(go))
        {
            return false;
        }
        Notify(go, "OnPress", true);
        Notify(go, "OnPress", false);
        Notify(go, "OnClick", null);
        return true;
    }

    // A finger put down at pos (screen pixels), on the widget go, or on the scene when go is null; a widget that takes no
    // click (see Click) refuses it. The widget gets OnPress(true).
    public static bool Press(GameObject go, Vector2 pos)
    {
        if (go != null && !TakesEvents(go))
        {
            return false;
        }
        hoveredObject = pressed = go;
        pointer = pos;
        dragged = false;
        Input.SetPointer(pos, true);
        Notify(go, "OnPress", true);
        return true;
    }

    // The held finger moved to pos, off any widget: the pressed widget gets OnDrag with the move.
    public static void Drag(Vector2 pos)
    {
        Vector2 delta = new Vector2(pos.x - pointer.x, pos.y - pointer.y);
        pointer = pos;
        dragged = true;
        hoveredObject = null;
        Input.SetPointer(pos, true);
        Notify(pressed, "OnDrag", delta);
    }

    // The finger lifted where it is: the pressed widget gets OnPress(false), and OnClick when the finger did not move.
    public static void Release()
    {
        GameObject go = pressed;
        pressed = hoveredObject = null;
        Input.SetPointer(pointer, false);
        Notify(go, "OnPress", false);
        if (!dragged)
        {
            Notify(go, "OnClick", null);
        }
    }

    // Sends one UI event message (OnPress, OnClick, OnDrag, OnDrop, OnScroll...) with its argument to go's behaviours.
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy)
        {
            go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
        }
    }

    private static bool TakesEvents(GameObject go)
    {
        if (go == null || !go.activeInHierarchy)
        {
            return false;
        }
        UIButton button = go.GetComponent<UIButton>();
        Collider collider = go.GetComponent<Collider>();
        return (button == null || button.isEnabled) && (collider == null || collider.enabled);
    }
}
