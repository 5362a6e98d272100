namespace LittleEmpire2.GameLogic.Operation
{
    /// <summary>
    /// During the fight the board takes no more input.
    /// </summary>
    public class BattleObserveOperationMgr : OperationMgr
    {
    }
}
