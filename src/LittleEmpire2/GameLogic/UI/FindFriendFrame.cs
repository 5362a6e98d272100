namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Players to befriend: those the server found around the player, and a search by name.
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
