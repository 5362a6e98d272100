/*
 * Keeps the latest modal VIP frame in Instance. Each time it opens, it passes itself to the
 * wrapper's RefreshUI to redraw the VIP info.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The VIP levels and their privileges.
    /// </summary>
    public class VipInfoFrame : GUIFrame
    {
        public static VipInfoFrame Instance = null;

        public VipInfoFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public void SetCurVipInfo()
        {
            // Hands this frame to the wrapper's RefreshUI.
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            SetCurVipInfo();
        }
    }
}
