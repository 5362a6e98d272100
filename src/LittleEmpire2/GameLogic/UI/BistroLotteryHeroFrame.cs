using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Shows the hero that a recruitment gave; the wrapper clears RewardHero when closed.
    /// </summary>
    public class BistroLotteryHeroFrame : GUIFrame
    {
        public static BistroLotteryHeroFrame Instance = null;

        public BistroLotteryHeroFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
            rebuildOnOpen = true;
        }

        public PBViewUserReward RewardHero;
    }
}
