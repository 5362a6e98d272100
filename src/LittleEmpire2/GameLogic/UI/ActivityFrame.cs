/*
 * Opens the activity centre as a modal frame and leaves the drawing to its wrapper, called by
 * function name with no argument.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The activity centre.
    /// </summary>
    public class ActivityFrame : GUIFrame
    {
        public static ActivityFrame Instance = null;

        public ActivityFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            // Runs after the base activation on each activation, so the icons are set up anew
            // every time.
            CallWapperFunction("InitActivityIcon", null);
        }

        public void Refresh()
        {
            CallWapperFunction("Refresh", null);
        }
    }
}
