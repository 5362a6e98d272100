namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Makes an artifact from its fragments.
    /// </summary>
    public class ArtifactSynthesisFrame : GUIFrame
    {
        public static ArtifactSynthesisFrame Instance = null;

        public ArtifactSynthesisFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Keeps the frame to be reopened after the coming battle.
        /// </summary>
        public void CacheStack()
        {
            App.Game.GUIFrameMgr.PushOneAdditionFrameToRestoreStack(ID);
        }
    }
}
