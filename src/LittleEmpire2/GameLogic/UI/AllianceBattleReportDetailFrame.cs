using System.Collections.Generic;
using rpc;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// One report of the alliance war: both players and the events.
    /// </summary>
    public class AllianceBattleReportDetailFrame : GUIFrame
    {
        public static AllianceBattleReportDetailFrame Instance = null;

        public AllianceBattleReportDetailFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static PBAllianceWarReportDetail.PBWarPlayer Self;
        public static PBAllianceWarReportDetail.PBWarPlayer Opponent;
        public static List<PBAllianceWarReportDetail.PBWarEvent> Events = new List<PBAllianceWarReportDetail.PBWarEvent>();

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
