namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The choice of a rune for one of the battle screen's rune slots, opened once the player's level
    /// opens the slot. No request changes runes, so it shows nothing but its close button.
    /// </summary>
    public class RuneChooseFrame : GUIFrame
    {
        public RuneChooseFrame(int id) : base(id)
        {
            isModal = true;
        }
    }
}
