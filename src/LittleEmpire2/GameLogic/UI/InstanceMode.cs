namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The kind of adventure levels the instance map shows.
    /// </summary>
    public enum InstanceMode
    {
        Normal,
        Elite,
    }
}
