namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The runes of the battle screen, opened from its rune button. No request changes runes (the
    /// equip message carries nothing), so it shows nothing but its close button.
    /// </summary>
    public class RuneFrame : GUIFrame
    {
        public RuneFrame(int id) : base(id)
        {
            isModal = true;
        }
    }
}
