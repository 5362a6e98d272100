using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The bag, listed from the data systems when it opens; UseItemSuccessText is what to tell
    /// when the next item use succeeds.
    /// </summary>
    public class BagFrame : GUIFrame
    {
        public static BagFrame Instance = null;

        public BagFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static string UseItemSuccessText = string.Empty;

        public override void Active()
        {
            base.Active();
            (App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem).ReBuildBagList();
            CallWapperFunction("RefreshBag");
        }
    }
}
