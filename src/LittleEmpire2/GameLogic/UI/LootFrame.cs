/*
 * A modal frame registered as the shared instance. Each opening asks the wrapper's RefreshUI to
 * redraw and passes null, so the frame carries no state of its own.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The artifact fragments to loot.
    /// </summary>
    public class LootFrame : GUIFrame
    {
        public static LootFrame Instance = null;

        public LootFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", null);
        }
    }
}
