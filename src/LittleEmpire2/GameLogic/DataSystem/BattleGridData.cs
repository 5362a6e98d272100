using LittleEmpire2.GameLogic.LogicObjs;
using UnityEngine;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// One cell of the formation board and the board piece that shows it.
    /// </summary>
    public class BattleGridData
    {
        public int col;
        public int row;
        public bool IsOccupied;
        public bool isMyArmy;
        /// <summary>
        /// Set while the cell is painted for the warrior being dragged.
        /// </summary>
        public bool groupSetOccupied;
        public LogicObj referencedActor;
        private GameObject root;
        public GameBoardPiece script;

        public BattleGridData(int col, int row)
        {
            this.col = col;
            this.row = row;
        }

        public GameObject Root
        {
            get { return root; }
            set
            {
                root = value;
                script = root == null ? null : root.GetComponent<GameBoardPiece>();
            }
        }

        public bool CanOccupy
        {
            get
            {
                return col >= DataSysBattleGrid.startCol && col < DataSysBattleGrid.battleEndCol
                    && row >= DataSysBattleGrid.startRow && row < DataSysBattleGrid.battleEndRow;
            }
        }

        /// <summary>
        /// Takes the drag mark off the cell.
        /// </summary>
        public void Refresh()
        {
            groupSetOccupied = false;
            if (script != null)
            {
                script.InputExit();
            }
        }

        public void Clear()
        {
            IsOccupied = false;
            isMyArmy = false;
            groupSetOccupied = false;
            referencedActor = null;
            Root = null;
        }
    }
}
