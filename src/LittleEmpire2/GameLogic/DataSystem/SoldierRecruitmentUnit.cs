using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A training building: what it can train and its queue.
    /// </summary>
    public class SoldierRecruitmentUnit
    {
        public List<SoldierRecruitmentInfo> SoldierRecruitmentInfos = new List<SoldierRecruitmentInfo>();
        public List<SoldierProduceInfo> SoldierProduceInfos = new List<SoldierProduceInfo>();
    }
}
