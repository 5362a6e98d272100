/*
 * Shows the join requests of the player's alliance in a modal frame, drawn by the wrapper from the
 * frame itself.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The players asking to join the alliance.
    /// </summary>
    public class AllianceApplyListFrame : GUIFrame
    {
        public static AllianceApplyListFrame Instance = null;

        public AllianceApplyListFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Activation goes through here too, so an open list and a newly opened one are drawn the
        /// same way.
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
