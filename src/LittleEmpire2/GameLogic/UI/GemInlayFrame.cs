/*
 * Opens the gem inlay screen as a modal frame.
 */
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Inlays gems into an equipment.
    /// </summary>
    public class GemInlayFrame : GUIFrame
    {
        public static GemInlayFrame Instance = null;

        public GemInlayFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Static, so one equipment is shared by all instances, and it keeps its value after
        /// closing.
        /// </summary>
        public static PBViewEquip viewEquip;
    }
}
