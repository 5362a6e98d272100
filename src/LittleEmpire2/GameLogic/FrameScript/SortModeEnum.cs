namespace LittleEmpire2.GameLogic.FrameScript
{
    /// <summary>
    /// Order of an artifact list: up sorts by kind, quality, level and gid; down puts kind 1 first.
    /// </summary>
    public enum SortModeEnum
    {
        SortModeUp,
        SortModeDown,
    }
}
