using System.Collections.Generic;
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The results of ten tavern draws.
    /// </summary>
    public class BistroLotteryTenFrame : GUIFrame
    {
        public static BistroLotteryTenFrame Instance = null;

        public BistroLotteryTenFrame(int id) : base(id)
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
