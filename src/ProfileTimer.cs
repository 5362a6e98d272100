/// <summary>
/// Measures real seconds since construction or the last Reset, ignoring Time.timeScale, and logs
/// them through a format template's {0} placeholder.
/// </summary>
public class ProfileTimer
{
    private float startTime;
    public ProfileTimer()
    {
        Reset();
    }
    public void Reset()
    {
        startTime = UnityEngine.Time.realtimeSinceStartup;
    }
    public void LogTime(string template)
    {
        Logger.LogCyan(string.Format(template, UnityEngine.Time.realtimeSinceStartup - startTime));
    }
    public void LogTimeAndReset(string template)
    {
        LogTime(template);
        // Resetting after logging makes each consecutive call report only the time since the
        // previous one.
        Reset();
    }
}
