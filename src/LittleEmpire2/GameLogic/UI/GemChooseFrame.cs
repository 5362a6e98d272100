using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Picks a gem for an equipment; SourceFrameId is the frame it was opened from.
    /// </summary>
    public class GemChooseFrame : GUIFrame
    {
        public static GemChooseFrame Instance = null;

        public GemChooseFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static PBViewEquip ViewEquip;
        public static int SourceFrameId;
    }
}
