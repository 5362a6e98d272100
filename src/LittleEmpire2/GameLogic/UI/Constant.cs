namespace LittleEmpire2.GameLogic.UI
{
    public static class Constant
    {
        /// <summary>
        /// The reward screen that shows what a star chest gave.
        /// </summary>
        public const int UIFRAME_CODE_starchestreward = GUIFrameID.ReceiveRewardFrame;
    }
}
