using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The soldier types a building can raise, and the one the player chose.
    /// </summary>
    public class DataSysSoldierUpgrade : DataSys
    {
        public List<SoldierUpgradeInfo> SoldierUpgradeInfos = new List<SoldierUpgradeInfo>();
        public SoldierUpgradeInfo UpgradeInfo;

        /// <summary>
        /// The next level of a soldier costs its upgrade gold times that level.
        /// </summary>
        public void InitSoldierUpgradeInfo(long buildingId)
        {
            SoldierUpgradeInfos.Clear();
            PBViewUser user = App.Game.DataSysMgr.DataSysUser.ViewUser;
            PBViewBuilding building = user.buildings.Find(e => e.id == buildingId);
            if (building == null)
            {
                return;
            }
            foreach (PBWarriorItemConf soldier in App.Game.ConfigureMgr.Cfg.warriorConf.FindAll(e => e.buildingType == building.type))
            {
                SoldierUpgradeInfo info = new SoldierUpgradeInfo();
                info.Type = soldier.gid;
                info.Level = DataSysSoldierRecruitment.GetSoldierLevel(user, soldier.gid);
                info.Name = MultilanguageMgr.GetMutiText(soldier.nameId);
                info.CostGold = soldier.upgradeGold * (info.Level + 1);
                SoldierUpgradeInfos.Add(info);
            }
        }
    }
}
