namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The kind of stage a raid entrance lists.
    /// </summary>
    public enum StageBelongType
    {
        ADVENTURE,
    }
}
