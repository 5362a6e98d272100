/*
 * Gives the main battle screen's GUIFrameID id a second, shorter name.
 */
namespace LittleEmpire2.GameLogic.UI
{
    public static class FrameIndex
    {
        public const int Main_Battle = GUIFrameID.BattleMainFrame;
    }
}
