/*
 * Builds a fresh table of training units on every read of Units. It holds only buildings whose
 * level config trains soldiers. The unit object held for the same building id is reused, and its
 * soldier list is refilled from the warrior configs of that building type. Soldier levels come
 * from the army's recorded levels through GetSoldierLevel, which the upgrade data system also
 * calls.
 */
using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The player's training buildings by building id, and the one the training screen shows.
    /// </summary>
    public class DataSysSoldierRecruitment : DataSys
    {
        public long CurrentId;
        /// <summary>
        /// Table from the last Units read, used only to find units to reuse.
        /// </summary>
        private Dictionary<long, SoldierRecruitmentUnit> units = new Dictionary<long, SoldierRecruitmentUnit>();

        /// <summary>
        /// Every building whose level trains soldiers; a unit keeps its queue while its building
        /// stands.
        /// </summary>
        public Dictionary<long, SoldierRecruitmentUnit> Units
        {
            get
            {
                PBViewUser user = App.Game.DataSysMgr.DataSysUser.ViewUser;
                Dictionary<long, SoldierRecruitmentUnit> current = new Dictionary<long, SoldierRecruitmentUnit>();
                foreach (PBViewBuilding building in user.buildings)
                {
                    PBBuildingUpgradeConf conf = App.Game.ConfigureMgr.GetBuildingUpgradeConf(building.type, building.level);
                    // A missing config or a produceSoldierCount of 0 or less means this building
                    // level trains nothing, so the building gets no unit.
                    if (conf == null || conf.produceSoldierCount <= 0)
                    {
                        continue;
                    }
                    SoldierRecruitmentUnit unit;
                    if (!units.TryGetValue(building.id, out unit))
                    {
                        unit = new SoldierRecruitmentUnit();
                    }
                    // Infos are rebuilt on each read so that levels and names follow the current
                    // city and config.
                    unit.SoldierRecruitmentInfos.Clear();
                    foreach (PBWarriorItemConf soldier in App.Game.ConfigureMgr.Cfg.warriorConf.FindAll(e => e.buildingType == building.type))
                    {
                        SoldierRecruitmentInfo info = new SoldierRecruitmentInfo();
                        info.Type = soldier.gid;
                        info.Level = GetSoldierLevel(user, soldier.gid);
                        info.Name = MultilanguageMgr.GetMutiText(soldier.nameId);
                        info.CostGold = soldier.costGold;
                        info.CostPopulation = soldier.costPopulation;
                        info.SpendTime = soldier.spendTime;
                        unit.SoldierRecruitmentInfos.Add(info);
                    }
                    current[building.id] = unit;
                }
                // Replacing the table drops the units of buildings that are gone or no longer
                // train.
                units = current;
                return units;
            }
        }

        /// <summary>
        /// Level the player raised the soldier type to; 0 when never raised.
        /// </summary>
        public static int GetSoldierLevel(PBViewUser user, int type)
        {
            PBViewSoldierLevel level = user.army.soldierLevel.Find(e => e.type == type);
            return level == null ? 0 : level.level;
        }
    }
}
