using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using rpc;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
	/// <summary>
	/// The login flow: a server-list reply logs its account in to the server it names; the login reply
	/// brings the session token (the city comes in its commonResponse) and takes the game home.
	/// </summary>
	public static class Http_Login_Handle
	{
		/// <summary>
		/// Set once a server-list reply for the account has been handled; LoginState clears it before it asks
		/// again.
		/// </summary>
		public static bool CheckAccountServerInfo;

		public static void HandleGetServerListRequest_2(PBGetServerListMessage2 message)
		{
			if (!message.commonResponse.success)
			{
				Logger.LogError("GetServerList failed: " + message.commonResponse.error);
				return;
			}
			CheckAccountServerInfo = true;
			DataSysLocalAccount account = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_LOCALACCOUNT) as DataSysLocalAccount;
			account.SuggestServerId = message.response.serverId;
			account.LoginCachedEmail = message.response.email;
			account.LoginCachedPassword = message.response.password;
			account.LoginCachedServerId = message.response.serverId;
			Http_Login_Sender.SendLoginRequest(message.response.email, message.response.password, message.response.serverId);
		}

		public static void HandleLoginRequest(PBBaseMessage msg)
		{
			PBLoginMessage message = msg.login;
			if (!message.commonResponse.success)
			{
				Logger.LogError("Login failed: " + message.commonResponse.error);
				return;
			}
			DataSysUser.Token = message.response.token;
			DataSysLocalAccount account = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_LOCALACCOUNT) as DataSysLocalAccount;
			account.CurrentAccountID = message.commonResponse.city.userInfo.id;
			account.CurrentSelectServerID = account.LoginCachedServerId;
			account.SetLastLoginedAccountID(account.CurrentAccountID);
			account.SetLastLoginServerID(account.LoginCachedServerId);
			(App.Game.GameStateMgr.ActiveState as LoginState).EnterBuildingState();
		}
	}
}
