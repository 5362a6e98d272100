/*
 * Shows a material artifact in a modal frame. The static ShowFrame fills the registered instance
 * with the artifact and quantity flag and opens it; activation then sends the flag and the
 * artifact to the wrapper, in that order.
 */
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// One material artifact, with or without the quantity held.
    /// </summary>
    public class ArtifactMaterialInfoFrame : GUIFrame
    {
        public static ArtifactMaterialInfoFrame Instance = null;

        public ArtifactMaterialInfoFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public PBViewHeroArtifact Artifact;
        public bool ShowQuantity;

        /// <summary>
        /// Writes through Instance, so the frame must have been constructed first; while Instance
        /// is still null this throws a NullReferenceException.
        /// </summary>
        public static void ShowFrame(PBViewHeroArtifact artifact, bool showQuantity)
        {
            Instance.Artifact = artifact;
            Instance.ShowQuantity = showQuantity;
            App.Game.GUIFrameMgr.Active(GUIFrameID.ArtifactMaterialInfoFrame);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetShowQuantity", ShowQuantity);
            CallWapperFunction("SetData", Artifact);
        }
    }
}
