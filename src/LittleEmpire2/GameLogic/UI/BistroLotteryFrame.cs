using System.Collections.Generic;
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The result of a tavern recruitment.
    /// </summary>
    public class BistroLotteryFrame : GUIFrame
    {
        public static BistroLotteryFrame Instance = null;

        public BistroLotteryFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public List<PBViewUserReward> rewards = new List<PBViewUserReward>();
        public int BuyItemGid;
        public int BuyItemCount;
        /// <summary>
        /// The hero a soul is turned into.
        /// </summary>
        public int ConvertHeroGid;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", null);
        }
    }
}
