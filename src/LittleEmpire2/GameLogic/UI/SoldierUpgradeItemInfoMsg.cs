using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Show the details of a soldier upgrade.
    /// </summary>
    public class SoldierUpgradeItemInfoMsg : GUIMsg
    {
        public SoldierUpgradeItemInfoMsg(SoldierUpgradeInfo info) : base("SoldierUpgradeItemInfoMsg")
        {
            Info = info;
        }

        public SoldierUpgradeInfo Info { get; private set; }
    }
}
