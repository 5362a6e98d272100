/*
 * Maps integer ids to data system objects in one dictionary, which DataSysFact fills. Lookups go
 * through GetDataSys, which returns null for an unknown id. The typed properties cast with as, so
 * they also return null when the object under the id is of another type.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem.Core;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Keeps the player's data systems by id. The ids below are the one set every other id holder
    /// points at; DataSysFact fills the table.
    /// </summary>
    public class DataSysMgr
    {
        /// <summary>
        /// The ids fall into bands (10-20, 105-109, 200-201, 301-304); they only need to be
        /// distinct, because the dictionary is keyed on them.
        /// </summary>
        public const int DATASYS_BATTLEGRID = 10;
        public const int DATASYS_PLAYBACK = 11;
        public const int DATASYS_FORMATION = 12;
        public const int DATASYS_LOCALACCOUNT = 13;
        public const int DATASYS_SELFUSER = 14;
        public const int DATASYS_BUILDING = 15;
        public const int DATASYS_TASK = 16;
        public const int DATASYS_TALK = 17;
        public const int DATASYS_BUILDINGCREATE = 18;
        public const int DATASYS_SOLDIERRECRUITMENT = 19;
        public const int DATASYS_SOLDIERUPGRADE = 20;
        public const int DATASYS_FRIENDS = 105;
        public const int DATASYS_BATTLELIST = 106;
        public const int DATASYS_SHOP = 107;
        public const int DATASYS_ALLIANCE = 108;
        public const int DATASYS_REVENGE = 109;
        public const int DATASYS_WARRIOR = 200;
        public const int DATASYS_ITEM = 201;
        public const int DATASYS_ADVENTURE = 301;
        public const int DATASYS_EVENT_ADVENTURE = 302;
        public const int DATASYS_TOWER_RAID = 303;
        public const int DATASYS_RUNE = 304;

        private Dictionary<int, DataSys> dataSyses = new Dictionary<int, DataSys>();

        public DataSysUser DataSysUser
        {
            get { return GetDataSys(DATASYS_SELFUSER) as DataSysUser; }
        }

        public DataSysPlayBackData DataSysPlayback
        {
            get { return GetDataSys(DATASYS_PLAYBACK) as DataSysPlayBackData; }
        }

        public void AddDataSys(int id, DataSys dataSys)
        {
            // Assigning through the indexer replaces an existing entry instead of throwing, so a
            // second registration under the same id wins.
            dataSyses[id] = dataSys;
        }

        public void Clear()
        {
            dataSyses.Clear();
        }

        /// <summary>
        /// Null for an id that has no data system.
        /// </summary>
        public DataSys GetDataSys(int id)
        {
            DataSys dataSys;
            // TryGetValue leaves dataSys null when the id is absent, and that null is what gets
            // returned.
            dataSyses.TryGetValue(id, out dataSys);
            return dataSys;
        }
    }
}
