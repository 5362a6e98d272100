using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Conf
{
    /// <summary>
    /// An event instance: Type 1 boss, 2 kill, 3 palace; its levels by difficulty and wave.
    /// </summary>
    public class EventInstanceConfig
    {
        public int Type;
        public string NameID;
        public List<EventInstanceLevelConfig> Levels = new List<EventInstanceLevelConfig>();

        /// <summary>
        /// Null when there is no such wave.
        /// </summary>
        public EventInstanceLevelConfig GetLevelConfig(int difficulty, int wave)
        {
            EventInstanceLevelConfig level = Levels.Find(e => e.Difficulty == difficulty && e.Wave == wave);
            if (level != null)
            {
                level.EventInstanceConfig = this;
            }
            return level;
        }
    }
}
