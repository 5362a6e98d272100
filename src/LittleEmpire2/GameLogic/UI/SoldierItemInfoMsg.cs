using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Show the details of a recruitable soldier.
    /// </summary>
    public class SoldierItemInfoMsg : GUIMsg
    {
        public SoldierItemInfoMsg(SoldierRecruitmentInfo info) : base("SoldierItemInfoMsg")
        {
            Info = info;
        }

        public SoldierRecruitmentInfo Info { get; private set; }
    }
}
