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
        }

        public PBViewUserReward RewardHero;

        /// <summary>
        /// The view is made anew at each opening, as its wrapper plays the reveal from its Start.
        /// </summary>
        public override void DeActive()
        {
            base.DeActive();
            UnityEngine.Object.Destroy(root);
            root = null;
        }
    }
}
