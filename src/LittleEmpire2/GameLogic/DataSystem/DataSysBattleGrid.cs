using LittleEmpire2.GameLogic.DataSystem.Core;
using UnityEngine;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The formation board: a square of cells, col counted from the middle of the battlefield
    /// outwards, row from the back. Only the cells from (startCol, startRow) up to (battleEndCol,
    /// battleEndRow) are open to the player's level.
    /// </summary>
    public class DataSysBattleGrid : DataSys
    {
        public const int MaxGrid = 6;
        /// <summary>
        /// How far the board is moved along x, for fights further along the battlefield.
        /// </summary>
        public static float OffsetX;
        public static int startRow;
        public static int startCol;
        public static int battleEndRow = MaxGrid;
        public static int battleEndCol = MaxGrid;
        /// <summary>
        /// Part of the screen height the dragged warrior is drawn above the finger: a base plus a
        /// part per cell of warrior height.
        /// </summary>
        public static float UserScreenInputYBaseoffset = 0.05f;
        public static float UserScreenInputYWarrioroffset = 0.02f;
        /// <summary>
        /// A dragged warrior nearer than this to a cell centre snaps onto it.
        /// </summary>
        public static float AdsorbDistance = 0.6f;
        private BattleGridData[,] grids = new BattleGridData[MaxGrid, MaxGrid];

        public static Vector3 boardZeroPosition
        {
            get { return new Vector3(-0.9f + OffsetX, 0f, 1.5f); }
        }

        public static Vector3 enemyBoardZeroPosition
        {
            get { return new Vector3(0.9f + OffsetX, 0f, 1.5f); }
        }

        public DataSysBattleGrid()
        {
            for (int col = 0; col < MaxGrid; col++)
            {
                for (int row = 0; row < MaxGrid; row++)
                {
                    grids[col, row] = new BattleGridData(col, row);
                }
            }
        }

        public bool HaveThisGrid(int col, int row)
        {
            return col >= 0 && row >= 0 && col < MaxGrid && row < MaxGrid;
        }

        public BattleGridData GetGridData(int col, int row)
        {
            return HaveThisGrid(col, row) ? grids[col, row] : null;
        }

        /// <summary>
        /// A cell off the board counts as occupied.
        /// </summary>
        public bool IsOccupied(int col, int row)
        {
            return !HaveThisGrid(col, row) || grids[col, row].IsOccupied;
        }

        public void ClearGridMark()
        {
            foreach (BattleGridData data in grids)
            {
                data.Refresh();
            }
        }

        /// <summary>
        /// Empties every cell and forgets the board pieces.
        /// </summary>
        public void ClearAllGridData()
        {
            foreach (BattleGridData data in grids)
            {
                data.Clear();
            }
        }
    }
}
