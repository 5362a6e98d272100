namespace LittleEmpire2.GameLogic.Operation
{
    /// <summary>
    /// Visiting another player's city: the camera stays where the visit puts it.
    /// </summary>
    public class OtherViewOperationMgr : OperationMgr
    {
    }
}
