/*
 * Aliases of GUIFrameID values, so the constants can be compared or passed wherever a frame id is
 * expected.
 */
namespace LittleEmpire2.GameLogic
{
    /// <summary>
    /// Frame ids of the alliance, social and visit screens, as GUIFrameID gives them.
    /// </summary>
    public static class ESysFuncEnum
    {
        public const int Alliance = GUIFrameID.AllianceMainFrame;
        public const int AllianceList = GUIFrameID.AllianceListFrame;
        public const int AllianceCreate = GUIFrameID.AllianceCreateFrame;
        public const int AllianceInformation = GUIFrameID.AllianceInformationFrame;
        /// <summary>
        /// AllianceRequestPool is RequestListFrame and RequestList is AllianceApplyListFrame; pick
        /// by the frame id, not by the constant's name.
        /// </summary>
        public const int AllianceRequestPool = GUIFrameID.RequestListFrame;
        public const int RequestList = GUIFrameID.AllianceApplyListFrame;
        public const int AllianceContribution = GUIFrameID.AllianceDonateFrame;
        /// <summary>
        /// AllianceBattle is AllianceBattleMapFrame and AllianceBattleMap is
        /// AllianceBattleMatchFrame, again not matching by name.
        /// </summary>
        public const int AllianceBattle = GUIFrameID.AllianceBattleMapFrame;
        public const int AllianceBattleMap = GUIFrameID.AllianceBattleMatchFrame;
        public const int AllianceBattleReport = GUIFrameID.AllianceBattleReportFrame;
        public const int AllianceBattleReportDetail = GUIFrameID.AllianceBattleReportDetailFrame;
        public const int HeroToBattle = GUIFrameID.HeroToBattleFrame;
        public const int VisitCity = GUIFrameID.VisitUserMainFrame;
    }
}
