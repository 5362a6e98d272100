namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The mail box: the mails the server reported (MailController).
    /// </summary>
    public class MailUIFrame : GUIFrame
    {
        public static MailUIFrame Instance = null;

        public MailUIFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
