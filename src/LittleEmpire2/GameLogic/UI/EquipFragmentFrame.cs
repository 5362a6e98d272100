/*
 * A modal screen for equipment fragments. Each activation and each Refresh call hands this frame
 * to the wrapper to redraw it. A finished synthesis is passed on with the new equipment's id.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Equipment fragments and their synthesis.
    /// </summary>
    public class EquipFragmentFrame : GUIFrame
    {
        public static EquipFragmentFrame Instance = null;

        public EquipFragmentFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// The id goes to the wrapper unchanged, and this frame keeps no record of it.
        /// </summary>
        public void EquipFragmentSynthesisSuccess(long equipId)
        {
            CallWapperFunction("OnSynthesisSuccess", equipId);
        }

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
