// Stand-in for UIButton (NGUI): a clickable button: isEnabled (its collider, else the component), state, and onClick delegates run on a click.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : UIButtonColor
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    public bool isEnabled
    {
        get
        {
            Collider c = GetComponent<Collider>();
            return enabled && (c == null || c.enabled);
        }
        set
        {
            Collider c = GetComponent<Collider>();
            if (c != null)
            {
                c.enabled = value;
            }
            else
            {
                enabled = value;
            }
            SetState(value ? State.Normal : State.Disabled, false);
        }
    }

    private void OnClick()
    {
        if (isEnabled)
        {
            EventDelegate.Execute(onClick);
        }
    }
}
