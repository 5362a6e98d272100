using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Conf
{
    public class TowerRaidInstanceConfig
    {
        public int InstanceID;
        public string Scene;
        public string MonsterIcon;
        public string MonsterName;
        public List<int> constrainData = new List<int>();
    }
}
