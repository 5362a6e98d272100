/*
 * Gives a few GUIFrameID ids second names, grouped in a nested class.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Inside GuiFrameConfig, GUIFrame names the nested id table, not the screen base class.
    /// </summary>
    public static class GuiFrameConfig
    {
        /// <summary>
        /// Frame ids, as GUIFrameID gives them.
        /// </summary>
        public static class GUIFrame
        {
            public const int BattleListFrame = GUIFrameID.BattleListFrame;
            public const int BigMapFrame = GUIFrameID.BigMapFrame;
            public const int BuyDiamondFrame = GUIFrameID.BuyDiamondFrame;
            public const int BuyDiamond2Frame = GUIFrameID.BuyDiamond2Frame;
            public const int InstanceMapFrame = GUIFrameID.InstanceMapFrame;
        }
    }
}
