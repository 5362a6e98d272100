namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// A building with nothing in progress.
    /// </summary>
    public class SampleBuildingNormalState : LogicObjState
    {
    }
}
