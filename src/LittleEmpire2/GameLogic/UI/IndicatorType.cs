namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Icon kinds whose new-content mark the server clears when the player opens them.
    /// </summary>
    public static class IndicatorType
    {
        public const int IT_LOOP_ACTIVITY = 1;
    }
}
