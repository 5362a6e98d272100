namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The rewards of the ranking activity.
    /// </summary>
    public class RankActivityRewardUIFrame : GUIFrame
    {
        public static RankActivityRewardUIFrame Instance = null;

        public RankActivityRewardUIFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
