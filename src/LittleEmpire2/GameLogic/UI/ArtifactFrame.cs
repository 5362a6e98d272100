namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The player's artifacts, to wear on TargetHeroID or, in enhance mode, to feed one.
    /// </summary>
    public class ArtifactFrame : GUIFrame
    {
        public static ArtifactFrame Instance = null;

        public ArtifactFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public bool IsEnhanceMode;
        public long TargetHeroID;
        public bool BlockTargetHeroWearEquip;

        public override void DeActive()
        {
            base.DeActive();
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.ArtifactWearFrame);
        }
    }
}
