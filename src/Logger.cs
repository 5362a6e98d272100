using UnityEngine;

/// <summary>
/// The game's log. The colour variants mark a line's kind in the editor console; here they are
/// plain lines.
/// </summary>
public static class Logger
{
    public static void Log(object message)
    {
        Debug.Log(message);
    }

    public static void LogWarning(object message)
    {
        Debug.LogWarning(message);
    }

    public static void LogError(object message)
    {
        Debug.LogError(message);
    }

    public static void LogRed(object message)
    {
        Debug.Log(message);
    }

    public static void LogYellow(object message)
    {
        Debug.Log(message);
    }

    public static void LogGreen(object message)
    {
        Debug.Log(message);
    }

    public static void LogBlue(object message)
    {
        Debug.Log(message);
    }

    public static void LogCyan(object message)
    {
        Debug.Log(message);
    }
}
