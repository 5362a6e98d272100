namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The destiny stars of the player.
    /// </summary>
    public class FateFrame : GUIFrame
    {
        public static FateFrame Instance = null;

        public FateFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// An unlock animation cut short by the last close no longer holds back the stars' clicks.
        /// </summary>
        public override void Active()
        {
            base.Active();
            FateStarItem.PreventClick = false;
            CallWapperFunction("RefreshUI", null);
        }
    }
}
