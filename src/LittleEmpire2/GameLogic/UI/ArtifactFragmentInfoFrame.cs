using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// One artifact fragment: ViewFragment when owned, else only its Gid; the wrapper reads them.
    /// </summary>
    public class ArtifactFragmentInfoFrame : GUIFrame
    {
        public static ArtifactFragmentInfoFrame Instance = null;

        public ArtifactFragmentInfoFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public PBViewArtifactFragment ViewFragment;
        public int Gid;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", null);
        }
    }
}
