/*
 * A modal frame registered as the shared instance. Each opening passes it to the wrapper's
 * RefreshUI, which draws the tower raid.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The tower raid.
    /// </summary>
    public class TowerRaidUIFrame : GUIFrame
    {
        public static TowerRaidUIFrame Instance = null;

        public TowerRaidUIFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
