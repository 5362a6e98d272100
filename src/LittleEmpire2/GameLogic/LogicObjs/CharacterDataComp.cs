using LBE;
using LBE.Data;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// What a character on the formation board is: its warrior type, its hero id, its side and its
    /// anchor cell. A character of my army occupies its board cells, so the board knows which actor
    /// stands on each cell. Cells of a w×h character run from LeftGrid down to LeftGrid-w+1 and from
    /// TopGrid up to TopGrid+h-1, as EmbattleOperation paints them.
    /// </summary>
    public class CharacterDataComp : LogicObjComp
    {
        private const float CellSize = 0.6f;

        public bool isLeftSide;
        public bool isMyArmy;

        public long ServerId { get; private set; }

        public int Type { get; private set; }

        public int Level { get; private set; }

        public float LeftGrid { get; private set; }

        public float TopGrid { get; private set; }

        /// <summary>
        /// Heroes carry their server id; plain soldiers have none.
        /// </summary>
        public bool IsHero
        {
            get { return ServerId != 0; }
        }

        public SelectCharacterIDs CharacterIDs
        {
            get { return new SelectCharacterIDs(ServerId, Type); }
        }

        public WarriorInfo WarriorInfo
        {
            get { return new HeroInfo(Type, 0, 0, 0, 0, (int)LeftGrid, (int)TopGrid); }
        }

        public void Initiate(int type, long serverId, int level, float leftGrid, float topGrid, bool isMyArmy, bool isLeft)
        {
            Type = type;
            ServerId = serverId;
            Level = level;
            LeftGrid = leftGrid;
            TopGrid = topGrid;
            this.isMyArmy = isMyArmy;
            isLeftSide = isLeft;
            if (isMyArmy)
            {
                SetGridsActive(true);
            }
        }

        public void SetLeftTop(float leftGrid, float topGrid)
        {
            SetGridsActive(false);
            LeftGrid = leftGrid;
            TopGrid = topGrid;
            SetGridsActive(true);
        }

        public void SetGridsActive(bool active)
        {
            DataSysBattleGrid grids = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_BATTLEGRID) as DataSysBattleGrid;
            config.PBWarriorItemConf conf = App.Game.ConfigureMgr.GetWarriorConf(Type);
            for (int col = (int)LeftGrid; col > LeftGrid - conf.GetUIWidth(); col--)
            {
                for (int row = (int)TopGrid; row < TopGrid + conf.GetUIHeight(); row++)
                {
                    BattleGridData cell = grids.GetGridData(col, row);
                    if (cell != null)
                    {
                        cell.IsOccupied = active;
                        cell.isMyArmy = active && isMyArmy;
                        cell.referencedActor = active ? Owner : null;
                        cell.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Same anchor cell and the same board footprint.
        /// </summary>
        public bool IsPerfectMatch(WarriorInfo info)
        {
            config.PBWarriorItemConf conf = App.Game.ConfigureMgr.GetWarriorConf(Type);
            config.PBWarriorItemConf other = App.Game.ConfigureMgr.GetWarriorConf(info.Type);
            return info.leftGrid == LeftGrid && info.topGrid == TopGrid && other.GetUIWidth() == conf.GetUIWidth() && other.GetUIHeight() == conf.GetUIHeight();
        }

        /// <summary>
        /// Whether the two footprints share a cell; with useUISize the other warrior is measured by
        /// its board size from the config rather than by its own grid size.
        /// </summary>
        public bool Intersect(WarriorInfo info, bool useUISize)
        {
            config.PBWarriorItemConf conf = App.Game.ConfigureMgr.GetWarriorConf(Type);
            float width = info.WidthGrid;
            float height = info.HeightGrid;
            if (useUISize)
            {
                config.PBWarriorItemConf other = App.Game.ConfigureMgr.GetWarriorConf(info.Type);
                width = other.GetUIWidth();
                height = other.GetUIHeight();
            }
            return info.leftGrid > LeftGrid - conf.GetUIWidth() && LeftGrid > info.leftGrid - width
                && info.topGrid < TopGrid + conf.GetUIHeight() && TopGrid < info.topGrid + height;
        }

        /// <summary>
        /// Whether a ground point (x, z) falls on the character's footprint around its model.
        /// </summary>
        public bool ClickTest(Vector2 groundPos)
        {
            if (Owner.Go == null)
            {
                return false;
            }
            config.PBWarriorItemConf conf = App.Game.ConfigureMgr.GetWarriorConf(Type);
            Vector3 pos = Owner.Go.transform.position;
            return Mathf.Abs(groundPos.x - pos.x) <= conf.GetUIWidth() * CellSize / 2 && Mathf.Abs(groundPos.y - pos.z) <= conf.GetUIHeight() * CellSize / 2;
        }
    }
}
