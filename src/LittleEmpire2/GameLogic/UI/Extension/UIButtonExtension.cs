/*
 * Extension methods that switch an NGUI UIButton between its Normal and Disabled color states.
 * SetGray changes only the displayed state and leaves isEnabled as it is. SetStatus also sets
 * isEnabled, so the button stops or resumes taking input. IsGray reports gray when the state is
 * Disabled.
 */
using UnityEngine;

using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.Effect;
using plugin;


namespace LittleEmpire2.GameLogic.UI.Extension
{
    public static class UIButtonExtension
    {
        public static bool IsGray(this UIButton button)
        {
            return button.state == UIButtonColor.State.Disabled;
        }

        public static void SetGray(this UIButton button, bool isGray)
        {
            if (isGray)
            {
                button.SetState(UIButtonColor.State.Disabled, true);
            }
            else
            {
                button.SetState(UIButtonColor.State.Normal, true);
            }
        }

        public static void SetStatus(this UIButton button, bool status)
        {
            if (status)
            {
                button.isEnabled = true;
                button.SetState(UIButtonColor.State.Normal, true);
            }
            else
            {  
                button.isEnabled = false;
                button.SetState(UIButtonColor.State.Disabled, true);
            }
        }
    }
}
