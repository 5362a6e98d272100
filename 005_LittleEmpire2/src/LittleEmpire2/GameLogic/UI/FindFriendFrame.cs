namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Searches for players to befriend.
    /// </summary>
    public class FindFriendFrame : GUIFrame
    {
        public static FindFriendFrame Instance = null;

        public FindFriendFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public void Refresh()
        {
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }
    }
}
