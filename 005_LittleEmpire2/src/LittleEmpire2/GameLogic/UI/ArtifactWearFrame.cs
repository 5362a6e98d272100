namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Picks the artifact for hero TargetHeroID to wear.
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
    }
}
