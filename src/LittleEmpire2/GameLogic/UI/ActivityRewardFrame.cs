namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The reward pages of the sign-in, first login and level-up activities; ActivityType picks the
    /// page.
    /// </summary>
    public class ActivityRewardFrame : GUIFrame
    {
        public static ActivityRewardFrame Instance = null;

        public ActivityRewardFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public int ActivityType;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }

        public void Refresh()
        {
            CallWapperFunction("Refresh", null);
        }
    }
}
