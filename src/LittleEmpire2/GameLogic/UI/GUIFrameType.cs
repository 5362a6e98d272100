namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Ids of the artifact screens and the common dialog, as GUIFrameID gives them.
    /// </summary>
    public static class GUIFrameType
    {
        public const int FRAME_ID_ARTIFACT_FRAME = GUIFrameID.ArtifactFrame;
        public const int FRAME_ID_ARTIFACT_MATERIAL_FRAME = GUIFrameID.ArtifactMaterialFrame;
        public const int FRAME_ID_ARTIFACT_WEAR_FRAME = GUIFrameID.ArtifactWearFrame;
        public const int FRAME_ID_ARTIFACT_INFO_FRAME = GUIFrameID.ArtifactInfoFrame;
        public const int FRAME_ID_ARTIFACT_ENHANCE_FRAME = GUIFrameID.ArtifactEnhanceFrame;
        public const int FRAME_ID_COMMON_DIALOG = GUIFrameID.CommonDialogFrame;
    }
}
