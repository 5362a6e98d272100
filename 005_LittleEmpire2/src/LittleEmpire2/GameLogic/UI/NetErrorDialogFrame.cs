namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The dialog shown when the network fails; it uses the view of the common dialog.
    /// </summary>
    public class NetErrorDialogFrame : GUIFrame
    {
        public static NetErrorDialogFrame Instance = null;

        public NetErrorDialogFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
