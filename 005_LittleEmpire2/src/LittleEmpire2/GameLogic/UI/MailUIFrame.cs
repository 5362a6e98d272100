namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The mail box.
    /// </summary>
    public class MailUIFrame : GUIFrame
    {
        public static MailUIFrame Instance = null;

        public MailUIFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
