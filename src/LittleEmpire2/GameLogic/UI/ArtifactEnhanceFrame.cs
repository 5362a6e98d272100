/*
 * Shows the enhancing of one artifact in a modal frame; callers set Artifact, and both activation
 * and Refresh let the wrapper redraw from the frame itself.
 */
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Enhances one artifact.
    /// </summary>
    public class ArtifactEnhanceFrame : GUIFrame
    {
        public static ArtifactEnhanceFrame Instance = null;

        public ArtifactEnhanceFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public PBViewHeroArtifact Artifact;

        /// <summary>
        /// Redraws an open frame without reactivating it, for instance after Artifact is replaced.
        /// </summary>
        public void Refresh()
        {
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }
    }
}
