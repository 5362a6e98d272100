namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Ids of the soldier and building screens, as GUIFrameID gives them.
    /// </summary>
    public static class FrameCode
    {
        public const int SpeedUpBuildingFrame = GUIFrameID.SpeedUpBuildingFrame;
        public const int SoldierInformationFrame = GUIFrameID.SoldierInformationFrame;
        public const int SoldierRecruitmentFrame = GUIFrameID.SoldierRecruitmentFrame;
        public const int SoldierUpgradeFrame = GUIFrameID.SoldierUpgradeFrame;
        public const int SoldierUpgradeInformationFrame = GUIFrameID.SoldierUpgradeInformationFrame;
        public const int MessageBox = GUIFrameID.MessageBoxFrame;
    }
}
