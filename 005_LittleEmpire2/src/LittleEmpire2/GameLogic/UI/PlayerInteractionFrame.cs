namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// What can be done with another player: befriend, visit, mail.
    /// </summary>
    public class PlayerInteractionFrame : GUIFrame
    {
        public static PlayerInteractionFrame Instance = null;

        public PlayerInteractionFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public long UserId;
        /// <summary>
        /// 1 for a player found by search.
        /// </summary>
        public int UserType;
        public string Text;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
