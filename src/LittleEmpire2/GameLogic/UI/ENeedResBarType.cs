namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Whether the resource bar of the main screen is shown above a frame while it is open.
    /// </summary>
    public enum ENeedResBarType
    {
        eNotNeed,
        eNeed,
    }
}
