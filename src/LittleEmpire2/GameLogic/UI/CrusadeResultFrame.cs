/*
 * Holds the rewards of a crusade fight for their modal screen. On activation, the wrapper is
 * handed this frame and reads the rewards from it.
 */
using System.Collections.Generic;
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The rewards of a crusade fight.
    /// </summary>
    public class CrusadeResultFrame : GUIFrame
    {
        public static CrusadeResultFrame Instance = null;

        public CrusadeResultFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Set Rewards before activating, since Active passes the frame to the wrapper straight
        /// away.
        /// </summary>
        public List<PBViewReward> Rewards;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
