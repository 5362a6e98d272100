namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Picks the artifact for hero TargetHeroID to wear: the artifact screen in wear mode, open while this is.
    /// </summary>
    public class ArtifactWearFrame : GUIFrame
    {
        public static ArtifactWearFrame Instance = null;

        public ArtifactWearFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public long TargetHeroID;

        public override void Active()
        {
            base.Active();
            ArtifactFrame frame = (ArtifactFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.ArtifactFrame);
            frame.TargetHeroID = TargetHeroID;
            frame.IsEnhanceMode = false;
            frame.BlockTargetHeroWearEquip = true;
            App.Game.GUIFrameMgr.Active(GUIFrameID.ArtifactFrame);
        }

        public override void DeActive()
        {
            base.DeActive();
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.ArtifactFrame);
        }
    }
}
