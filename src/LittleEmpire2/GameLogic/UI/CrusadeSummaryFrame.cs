/*
 * A modal crusade summary screen with no state of its own. On each activation, the wrapper is
 * asked to refresh and is given this frame.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The summary of the crusade.
    /// </summary>
    public class CrusadeSummaryFrame : GUIFrame
    {
        public static CrusadeSummaryFrame Instance = null;

        public CrusadeSummaryFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
