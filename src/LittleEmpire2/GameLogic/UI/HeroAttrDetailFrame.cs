/*
 * Shows one hero's full attributes in a modal frame, drawn from the Hero and OpenMode fields.
 */
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The full attributes of one hero.
    /// </summary>
    public class HeroAttrDetailFrame : GUIFrame
    {
        public static HeroAttrDetailFrame Instance = null;

        public HeroAttrDetailFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Set both before opening: Active hands the frame to the view's RefreshUI at once.
        /// </summary>
        public PBViewHero Hero;
        public HeroAttrDetailFrameOpenMode OpenMode;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
