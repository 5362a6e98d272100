using System.Collections.Generic;
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The result of a single tavern draw.
    /// </summary>
    public class BistroLotteryOneFrame : GUIFrame
    {
        public static BistroLotteryOneFrame Instance = null;

        public BistroLotteryOneFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
            rebuildOnOpen = true;
        }

        public List<PBViewUserReward> rewards = new List<PBViewUserReward>();
        /// <summary>
        /// The tavern kind, 0 paid with gold.
        /// </summary>
        public int LotteryType;
    }
}
