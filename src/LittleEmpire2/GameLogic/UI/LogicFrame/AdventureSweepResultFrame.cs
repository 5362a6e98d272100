/*
 * A modal frame, rebuilt on every opening, that hands itself to its wrapper's RefreshUI so the
 * wrapper can read the sweep reply.
 */
using rpc;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    /// <summary>
    /// The rewards of each round of a sweep.
    /// </summary>
    public class AdventureSweepResultFrame : GUIFrame
    {
        public static AdventureSweepResultFrame Instance = null;

        public AdventureSweepResultFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
            rebuildOnOpen = true;
        }

        /// <summary>
        /// Must be set before the frame opens, because Active draws at once.
        /// </summary>
        public PBInstanceSweepMessage.PBResponse SweepResponse;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
