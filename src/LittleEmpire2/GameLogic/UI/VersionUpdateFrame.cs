namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Tells of a new client version, found in the server list reply; the wrapper reads the
    /// statics.
    /// </summary>
    public class VersionUpdateFrame : GUIFrame
    {
        public static VersionUpdateFrame Instance = null;

        public VersionUpdateFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static bool mustUpgrade;
        public static bool needUpgrade;
        public static string url;
        public static string serverText;
    }
}
