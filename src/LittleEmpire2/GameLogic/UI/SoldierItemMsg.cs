using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Queue one soldier of this kind for recruitment.
    /// </summary>
    public class SoldierItemMsg : GUIMsg
    {
        public SoldierItemMsg(SoldierRecruitmentInfo info) : base("SoldierItemMsg")
        {
            Info = info;
        }

        public SoldierRecruitmentInfo Info { get; private set; }
    }
}
