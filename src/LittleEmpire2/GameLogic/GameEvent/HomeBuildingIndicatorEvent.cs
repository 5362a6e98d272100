namespace LittleEmpire2.GameLogic.GameEvent
{
    /// <summary>
    /// Shows or hides the indicator of the home buildings of one type.
    /// </summary>
    public class HomeBuildingIndicatorEvent : Event
    {
        public int buildingType;
        public bool show;
    }
}
