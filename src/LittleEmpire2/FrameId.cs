namespace LittleEmpire2
{
    /// <summary>
    /// Ids of the artifact screens, as GUIFrameID gives them.
    /// </summary>
    public static class FrameId
    {
        public const int ARTIFACT_FRAGMENT_INFO_FRAME = GUIFrameID.ArtifactFragmentInfoFrame;
        public const int ARTIFACT_SYNTHESIS_FRAME = GUIFrameID.ArtifactSynthesisFrame;
        public const int ArtifactSynthesisFrame = GUIFrameID.ArtifactSynthesisFrame;
        public const int ARTIFACT_WEAR_FRAME = GUIFrameID.ArtifactWearFrame;
        public const int ARTIFACT_ENHANCE_FRAME = GUIFrameID.ArtifactEnhanceFrame;
        /// <summary>
        /// The artifact info popup, where enhancing and unloading are confirmed.
        /// </summary>
        public const int ARTIFACT_ENHANCE_CONFIRM_FRAME = GUIFrameID.ArtifactInfoFrame;
    }
}
