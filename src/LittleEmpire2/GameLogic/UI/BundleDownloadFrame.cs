namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The download progress screen of the start; BundleDownLoadState talks to its wrapper.
    /// </summary>
    public class BundleDownloadFrame : GUIFrame
    {
        public static BundleDownloadFrame Instance = null;

        public BundleDownloadFrame(int id) : base(id)
        {
            Instance = this;
        }
    }
}
