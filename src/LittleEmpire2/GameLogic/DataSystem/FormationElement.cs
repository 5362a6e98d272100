namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// One warrior of a saved formation and its anchor cell.
    /// </summary>
    public class FormationElement
    {
        public int col;
        public int row;
        public SelectCharacterIDs iddata;
    }
}
