/*
 * Rebuilds the list of buildable types from the building config and the current user. It makes one
 * entry for each type whose open level the user has reached, with that type's cap and how many of
 * it the user already owns.
 */
using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The building types open at the player's level.
    /// </summary>
    public class DataSysBuildingCreate : DataSys
    {
        public List<BuildingCreateInfo> BuildingCreateInfos = new List<BuildingCreateInfo>();

        public void InitBuildingCreateInfo()
        {
            // Clearing first keeps repeated calls from adding duplicate entries.
            BuildingCreateInfos.Clear();
            PBViewUser user = App.Game.DataSysMgr.DataSysUser.ViewUser;
            foreach (PBBuildingConf conf in App.Game.ConfigureMgr.Cfg.buildingConf)
            {
                if (conf.openLevel <= user.level)
                {
                    BuildingCreateInfo info = new BuildingCreateInfo();
                    info.Type = conf.type;
                    info.MaxCount = conf.maxCount;
                    // Counts every owned building of this type: owning two of them gives CurCount
                    // 2, which is compared against MaxCount.
                    info.CurCount = user.buildings.FindAll(e => e.type == conf.type).Count;
                    BuildingCreateInfos.Add(info);
                }
            }
        }
    }
}
