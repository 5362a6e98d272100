using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Take one soldier of this kind out of the recruitment queue.
    /// </summary>
    public class RecruitmentItemMsg : GUIMsg
    {
        public RecruitmentItemMsg(SoldierProduceInfo info) : base("RecruitmentItemMsg")
        {
            Info = info;
        }

        public SoldierProduceInfo Info { get; private set; }
    }
}
