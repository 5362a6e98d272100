using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Conf
{
    public class EventInstanceLevelConfig
    {
        public EventInstanceConfig EventInstanceConfig;
        public int Difficulty;
        public int Wave;
        public string Scene;
        public int SceneColor;
        public string MonsterIcon;
        public List<int> ConstrainData = new List<int>();
        public float RevisionAtk;
        public float RevisionHp;
        public int SpecialEffectID;
        public int SpecialEffectLevel;
    }
}
