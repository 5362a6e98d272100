/*
 * A modal screen for the second diamond purchase offer. Each time it is activated, its wrapper is
 * given this frame and asked to redraw.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The second diamond (mojo) purchase screen.
    /// </summary>
    public class BuyDiamond2Frame : GUIFrame
    {
        public static BuyDiamond2Frame Instance = null;

        public BuyDiamond2Frame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Refresh is public so other code can redraw the screen without reopening it.
        /// </summary>
        public void Refresh()
        {
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }
    }
}
