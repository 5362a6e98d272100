using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Fight the opponent of an arena list row.
    /// </summary>
    public class PvpWithOtherMsg : GUIMsg
    {
        public PvpWithOtherMsg(BattleItemInfo item) : base("PvpWithOtherMsg")
        {
            Item = item;
        }

        public BattleItemInfo Item { get; private set; }
    }
}
