/*
 * Shows another alliance in a modal frame, drawn by the wrapper from the frame itself on
 * activation.
 */
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Another alliance, as a search found it.
    /// </summary>
    public class AllianceInformationFrame : GUIFrame
    {
        public static AllianceInformationFrame Instance = null;

        public AllianceInformationFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Static, so it can be filled without a frame reference and keeps its value after the
        /// frame closes.
        /// </summary>
        public static PBViewAlliance cachedAlliance;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
