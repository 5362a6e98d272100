namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The tasks of the new server event.
    /// </summary>
    public class ServerPartyFrame : GUIFrame
    {
        public static ServerPartyFrame Instance = null;

        public ServerPartyFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", null);
        }
    }
}
