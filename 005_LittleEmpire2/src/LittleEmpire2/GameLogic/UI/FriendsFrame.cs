namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The friends of the player.
    /// </summary>
    public class FriendsFrame : GUIFrame
    {
        public static FriendsFrame Instance = null;

        public FriendsFrame(int id) : base(id)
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
