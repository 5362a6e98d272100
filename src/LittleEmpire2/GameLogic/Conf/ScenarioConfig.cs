using System.Collections.Generic;
using config;

namespace LittleEmpire2.GameLogic.Conf
{
    /// <summary>
    /// The story told at a level the first time it is played: a comic, dialogue lines (text
    /// keys) and a closing comic. TimePointType 1 is before the battle, 2 after it.
    /// </summary>
    public class ScenarioConfig
    {
        public int LevelID;
        public int TimePointType;
        public PBComicConf BeginComicConf;
        public PBComicConf EndComicConf;
        public List<string> ScenarioLines = new List<string>();
    }
}
