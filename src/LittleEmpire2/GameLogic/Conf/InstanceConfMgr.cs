/*
 * Wraps the instance level table and finds levels by id, and their display names by text key.
 */
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Conf
{
    public class InstanceConfMgr
    {
        public List<InstanceLevelConfig> LevelConfigs;

        public InstanceConfMgr(List<InstanceLevelConfig> levelConfigs)
        {
            // Keeps the list it is given, so it shares it with ConfigureMgr's tables.
            LevelConfigs = levelConfigs;
        }

        /// <summary>
        /// Null for an unknown level.
        /// </summary>
        public InstanceLevelConfig GetInstanceLevelConfig(int levelId)
        {
            // This is a linear search, and if a LevelID is duplicated the first entry wins.
            return LevelConfigs.Find(e => e.LevelID == levelId);
        }

        public string GetLevelName(InstanceLevelConfig config)
        {
            // Passes the level's NameID to the language lookup.
            return MultilanguageMgr.GetMutiText(config.NameID);
        }
    }
}
