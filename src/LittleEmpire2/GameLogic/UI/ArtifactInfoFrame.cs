using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// One artifact, with its wearer (rich mode) or as a preview.
    /// </summary>
    public class ArtifactInfoFrame : GUIFrame
    {
        public static ArtifactInfoFrame Instance = null;

        public ArtifactInfoFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public PBViewHeroArtifact Artifact;
        public long TargetHeroID;
        public bool IsRichMode;
        public bool IsPreview;
        public bool HideComposeGuide;

        /// <summary>
        /// Preview is set after rich mode, which would otherwise undo it.
        /// </summary>
        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetData", Artifact);
            CallWapperFunction("SetTargetHeroID", TargetHeroID);
            CallWapperFunction("SetRichMode", IsRichMode);
            CallWapperFunction("HideComposeGuide", HideComposeGuide);
            CallWapperFunction("SetPreview", IsPreview);
        }
    }
}
