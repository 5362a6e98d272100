namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The overview of the alliance war.
    /// </summary>
    public class AllianceBattleOverViewFrame : GUIFrame
    {
        public static AllianceBattleOverViewFrame Instance = null;

        public AllianceBattleOverViewFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Set before a replay, so the frame reloads its data when it opens again.
        /// </summary>
        public static bool RefreshOldData;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", RefreshOldData);
            RefreshOldData = false;
        }
    }
}
