/*
 * Opens the formation screen and passes the static OpenType to the view wrapper's InitUI, so
 * callers must set OpenType before activating the frame.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Saves (OpenType 0) or loads (OpenType 1) a battle formation.
    /// </summary>
    public class FormationFrame : GUIFrame
    {
        public static FormationFrame Instance = null;

        public FormationFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static int OpenType;

        public override void Active()
        {
            base.Active();
            // This must follow base.Active, because the wrapper can only be reached after the root
            // has been created and shown.
            CallWapperFunction("InitUI", OpenType);
        }
    }
}
