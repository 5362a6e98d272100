using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The friends of the player, the players asking to be one and the gifts received. Opening it asks the server for
    /// these lists; while it is open it redraws whenever a reply changes the player's data.
    /// </summary>
    public class FriendsFrame : GUIFrame
    {
        public static FriendsFrame Instance = null;

        public FriendsFrame(int id) : base(id)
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
            App.Game.DataSysMgr.DataSysUser.Change -= OnUserDataChange;
            App.Game.DataSysMgr.DataSysUser.Change += OnUserDataChange;
            Refresh();
            HttpSocialSender.SendGetFriendGiftListRequset();
        }

        public override void DeActive()
        {
            base.DeActive();
            App.Game.DataSysMgr.DataSysUser.Change -= OnUserDataChange;
        }

        private void OnUserDataChange(DataSysUser user)
        {
            Refresh();
        }
    }
}
