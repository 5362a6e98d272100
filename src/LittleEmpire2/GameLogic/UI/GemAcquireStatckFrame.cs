namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Where a gem can be had, and its synthesis; GemGid is the gem shown.
    /// </summary>
    public class GemAcquireStatckFrame : GUIFrame
    {
        public static GemAcquireStatckFrame Instance = null;

        public GemAcquireStatckFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static int GemGid;

        /// <summary>
        /// Keeps the frame to be reopened after the coming battle.
        /// </summary>
        public void CacheStack()
        {
            App.Game.GUIFrameMgr.PushOneAdditionFrameToRestoreStack(ID);
        }
    }
}
