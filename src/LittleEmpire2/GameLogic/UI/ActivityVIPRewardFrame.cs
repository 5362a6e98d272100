namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The VIP rewards of the activity centre.
    /// </summary>
    public class ActivityVIPRewardFrame : GUIFrame
    {
        public static ActivityVIPRewardFrame Instance = null;

        public ActivityVIPRewardFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
