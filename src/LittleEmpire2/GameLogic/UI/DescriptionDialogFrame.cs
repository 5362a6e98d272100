/*
 * Shows a title and a text in a modal dialog. ShowDescriptionDialog stores both, then closes and
 * reactivates the frame so that Active passes them to the wrapper.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// A titled text, such as the rules of a screen.
    /// </summary>
    public class DescriptionDialogFrame : GUIFrame
    {
        public static DescriptionDialogFrame Instance = null;

        public DescriptionDialogFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public string Content;
        public string Title;

        /// <summary>
        /// Content and Title are set before the reopen because Active hands the frame to the
        /// wrapper at once.
        /// </summary>
        public void ShowDescriptionDialog(string content, string title)
        {
            Content = content;
            Title = title;
            // Closing first means a dialog that is already showing goes through Active again with
            // the new texts.
            App.Game.GUIFrameMgr.DeActive(ID, false);
            App.Game.GUIFrameMgr.Active(ID);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
