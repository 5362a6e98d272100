namespace LittleEmpire2.GameLogic.Operation
{
    /// <summary>
    /// The test battle is watched, not played.
    /// </summary>
    public class TestBattleOperation : OperationMgr
    {
    }
}
