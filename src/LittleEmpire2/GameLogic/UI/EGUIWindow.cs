namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Windows opened from the battle screen wrapper.
    /// </summary>
    public enum EGUIWindow
    {
        UIRuneChooseFrame = GUIFrameID.RuneChooseFrame,
    }
}
