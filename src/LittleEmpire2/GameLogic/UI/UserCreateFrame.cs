using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.Network.Http;
using rpc;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The new player screen, opened instead of the main screen while the account has no name: the
    /// name typed is sent to the server; once it is set, the home city opens again with the main
    /// screen.
    /// </summary>
    public class UserCreateFrame : GUIFrame
    {
        public static UserCreateFrame Instance = null;

        public UserCreateFrame(int id) : base(id)
        {
            Instance = this;
        }

        public override void Active()
        {
            base.Active();
            root.transform.Find("Title").GetComponent<UILabel>().text = MultilanguageMgr.GetMutiText("user_create_title");
            root.transform.Find("Name").GetComponent<UILabel>().text = string.Empty;
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("UserCreateConfirmMsg"), HandleConfirmMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("UserCreateConfirmMsg"), HandleConfirmMsg);
        }

        /// <summary>
        /// The server refuses an empty name, and the error shows.
        /// </summary>
        void HandleConfirmMsg(GUIMsg msg)
        {
            PBSetNameMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBSetNameMessage>();
            message.request.name = root.transform.Find("Name").GetComponent<UILabel>().text;
            PBBaseMessage sendMsg = new PBBaseMessage();
            sendMsg.action = PBBaseMessage.Action.setName;
            sendMsg.setName = message;
            App.HttpManager.SendMessage(sendMsg, new HttpCallback((req, resp) =>
            {
                App.Game.GameStateMgr.SwitchTo(GameStateID.ST_HOME, new HomeStateParam());
            }));
        }
    }
}
