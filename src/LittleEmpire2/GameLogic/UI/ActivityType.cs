namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The page the activity reward frame opens on.
    /// </summary>
    public enum ActivityType
    {
        TYPE_SIGNWEEK,
        TYPE_LEVELUP,
        TYPE_FIRSTLOGIN,
    }
}
