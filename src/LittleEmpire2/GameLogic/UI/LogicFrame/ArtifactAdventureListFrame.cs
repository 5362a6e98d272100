/*
 * A modal frame that shows where one soul or one artifact fragment is won. A caller picks which
 * with one of the two setters, then opens it, and Active passes the frame to the wrapper's
 * RefreshUI.
 */
using config;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    /// <summary>
    /// Where a soul or an artifact fragment can be won.
    /// </summary>
    public class ArtifactAdventureListFrame : GUIFrame
    {
        public static ArtifactAdventureListFrame Instance = null;

        public ArtifactAdventureListFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public PBSoulFragmentConf SoulConfig;
        public PBArtifactFragmentConf ArtifactFragmentConfig;

        /// <summary>
        /// The two setters clear each other's field, so the wrapper sees only the last one chosen.
        /// </summary>
        public void SetSoulConfig(PBSoulFragmentConf conf)
        {
            SoulConfig = conf;
            ArtifactFragmentConfig = null;
        }

        public void SetArtifactFragmentConfig(PBArtifactFragmentConf conf)
        {
            ArtifactFragmentConfig = conf;
            SoulConfig = null;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
