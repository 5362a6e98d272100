/*
 * Asks the player to confirm a hero's evolution in a modal frame that redraws on each opening.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Confirms the evolution of hero HeroID.
    /// </summary>
    public class HeroEvolveConformFrame : GUIFrame
    {
        public static HeroEvolveConformFrame Instance = null;

        public HeroEvolveConformFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Static, so set it before opening; RefreshUI gets no argument.
        /// </summary>
        public static long HeroID;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", null);
        }
    }
}
