/*
 * Gives the common dialog's frame id a second name, ConWnd_CommonlFrame.
 */
namespace LittleEmpire2.GameLogic.UI
{
    public static class DLGGID
    {
        public const int ConWnd_CommonlFrame = GUIFrameID.CommonDialogFrame;
    }
}
