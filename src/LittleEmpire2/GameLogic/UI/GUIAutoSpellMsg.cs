namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The auto-skill switch of the battle screen was turned on or off.
    /// </summary>
    public class GUIAutoSpellMsg : GUIMsg
    {
        public static readonly string name = "GUIAutoSpellMsg";

        public GUIAutoSpellMsg(bool autoSpell) : base(name)
        {
            AutoSpell = autoSpell;
        }

        public bool AutoSpell { get; private set; }
    }
}
