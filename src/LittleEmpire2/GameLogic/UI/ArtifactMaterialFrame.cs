namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The artifacts that can serve as enhancing material.
    /// </summary>
    public class ArtifactMaterialFrame : GUIFrame
    {
        public static ArtifactMaterialFrame Instance = null;

        public ArtifactMaterialFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
