namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Status of a task as the server sends it.
    /// </summary>
    public enum TaskState
    {
        NotReceived,
        Reward,
        Received,
        Close
    }
}
