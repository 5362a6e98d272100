/*
 * Maps the names that item handlers use to GUIFrameID values. Several names point at a differently
 * named screen. CommonDialogFrame and StaminaBuyFrame share one id. Because these are const, each
 * value is compiled into the code that uses it.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Frame ids the item handlers use; the names that GUIFrameID does not hold stand for the
    /// screen that plays that part.
    /// </summary>
    public static class FRAME_DEFINE
    {
        public const int ActivityFrame = GUIFrameID.ActivityFrame;
        /// <summary>
        /// ArenaFrame opens the battle list screen.
        /// </summary>
        public const int ArenaFrame = GUIFrameID.BattleListFrame;
        public const int ArtifactEnhanceFrame = GUIFrameID.ArtifactEnhanceFrame;
        public const int BagFrame = GUIFrameID.BagFrame;
        public const int BistroLotteryFrame = GUIFrameID.BistroLotteryFrame;
        /// <summary>
        /// ChallengeFrame opens the adventure level information screen, and DungeonFrame below
        /// opens the loot screen.
        /// </summary>
        public const int ChallengeFrame = GUIFrameID.AdventureLevelInfoFrame;
        public const int CommonDialogFrame = GUIFrameID.CommonDialogFrame;
        /// <summary>
        /// CsUnionActivityFrame shares the cycle activity screen's id.
        /// </summary>
        public const int CsUnionActivityFrame = GUIFrameID.CircleActivityFrame;
        public const int DungeonFrame = GUIFrameID.LootFrame;
        public const int EquipChooseFrame = GUIFrameID.EquipChooseFrame;
        public const int EquipFrame = GUIFrameID.EquipFrame;
        public const int EquipInformationFrame = GUIFrameID.EquipInformationFrame;
        /// <summary>
        /// Showing an upgrade uses EquipItemInformationFrame, which reads
        /// EquipInformationFrame.viewEquip.
        /// </summary>
        public const int EquipInformationUpgradeShowFrame = GUIFrameID.EquipItemInformationFrame;
        public const int EquipInlayFrame = GUIFrameID.EquipInlayFrame;
        public const int EquipUpgradeFrame = GUIFrameID.EquipUpgradeFrame;
        public const int GemChooseFrame = GUIFrameID.GemChooseFrame;
        public const int GemCompositeFrame = GUIFrameID.GemSynthesisFrame;
        /// <summary>
        /// The unlay confirmation uses the gem inlay confirmation screen.
        /// </summary>
        public const int GemUnInlayConfirmFrame = GUIFrameID.GemInlayConfirmFrame;
        public const int GoldfingerInfoFrame = GUIFrameID.GoldfingerInfoFrame;
        /// <summary>
        /// LegionFrame maps to the hero information screen, and PveMapFrame maps to the instance
        /// map.
        /// </summary>
        public const int LegionFrame = GUIFrameID.HeroInformationFrame;
        public const int PveMapFrame = GUIFrameID.InstanceMapFrame;
        public const int ReceiveRewardFrame = GUIFrameID.ReceiveRewardFrame;
        public const int ShopFrame = GUIFrameID.ShopFrame;
        /// <summary>
        /// Buying stamina has no screen of its own and opens the common dialog, the same id as
        /// CommonDialogFrame.
        /// </summary>
        public const int StaminaBuyFrame = GUIFrameID.CommonDialogFrame;
        public const int TalkFrame = GUIFrameID.TalkFrame;
        /// <summary>
        /// Transaction results are shown in the shop count screen.
        /// </summary>
        public const int TransactionResultFrame = GUIFrameID.ShopCountFrame;
    }
}
