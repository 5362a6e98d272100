/*
 * Holds alliance data as plain public fields that other code fills and reads. Only the war member
 * list has a setter, which stores the reply object itself.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem.Core;
using rpc;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Alliance lists, war reports and members, and the opponent of the alliance war fight.
    /// </summary>
    public class DataSysAlliance : DataSys
    {
        /// <summary>
        /// This field is static, so one opponent is shared by every instance and keeps its value
        /// when DataSysFact builds a new DataSysAlliance.
        /// </summary>
        public static PBViewUserSimple CurrentOpponentUser = new PBViewUserSimple();
        public List<PBViewAllianceSimple> TempRankList = new List<PBViewAllianceSimple>();
        public List<PBViewAllianceSimple> TempRandomList = new List<PBViewAllianceSimple>();
        public List<PBAllianceWarReportList.PBWarSimpleView> WarReportList = new List<PBAllianceWarReportList.PBWarSimpleView>();
        /// <summary>
        /// Null until the first war member reply is handled.
        /// </summary>
        public PBAllianceWarMemberList.PBResponse WarMemberList;

        public void HandlePBAllianceWarMemberListMessage(PBAllianceWarMemberList.PBResponse response)
        {
            WarMemberList = response;
        }
    }
}
