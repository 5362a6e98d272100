using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Conf
{
    public class ScenarioConfMgr
    {
        private List<ScenarioConfig> configs;

        public ScenarioConfMgr(List<ScenarioConfig> configs)
        {
            this.configs = configs;
        }

        /// <summary>
        /// Null when the level has no story at that time point.
        /// </summary>
        public ScenarioConfig QueryConfig(int levelId, int timePoint)
        {
            return configs.Find(e => e.LevelID == levelId && e.TimePointType == timePoint);
        }
    }
}
