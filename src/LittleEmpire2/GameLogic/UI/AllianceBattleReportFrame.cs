namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The reports of the alliance war.
    /// </summary>
    public class AllianceBattleReportFrame : GUIFrame
    {
        public static AllianceBattleReportFrame Instance = null;

        public AllianceBattleReportFrame(int id) : base(id)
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
