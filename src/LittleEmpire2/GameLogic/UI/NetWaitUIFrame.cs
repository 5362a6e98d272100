namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Covers the screen while a reply is awaited (UICommon.ShowNetWait).
    /// </summary>
    public class NetWaitUIFrame : GUIFrame
    {
        public static NetWaitUIFrame Instance = null;

        public NetWaitUIFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
