using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The buildings of the player's city.
    /// </summary>
    public class DataSysBuildings : DataSys
    {
        public List<PBViewBuilding> BuildList = new List<PBViewBuilding>();
    }
}
