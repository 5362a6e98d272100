/*
 * Shows the growth fund in a modal frame that redraws its view on each opening; Refresh redraws it
 * again later.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The growth fund.
    /// </summary>
    public class FundFrame : GUIFrame
    {
        public static FundFrame Instance = null;

        public FundFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public void Refresh()
        {
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            // Comes after base.Active, so the root exists and is shown.
            Refresh();
        }
    }
}
