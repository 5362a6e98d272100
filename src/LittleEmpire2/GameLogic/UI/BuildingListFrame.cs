namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The catalogue of buildings to place.
    /// </summary>
    public class BuildingListFrame : GUIFrame
    {
        public static BuildingListFrame Instance = null;

        public BuildingListFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
