using System;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using rpc;
using view;

namespace LittleEmpire2.GameLogic
{
	/// <summary>
	/// Runs the first server-list request before any game state and keeps its reply for BundleDownLoadState
	/// and LoginState, with the account details that LoginState puts back into the login screen.
	/// </summary>
	public class ChannelLoginController
	{
		public static readonly ChannelLoginController Instance = new ChannelLoginController();

		public static PBGetServerListMessage2 CachedGetServerListMessageRespone;

		public static string CachedNewUserPassword = string.Empty;

		public static string LoginCachedEmail = string.Empty;

		public static string LoginCachedPassword = string.Empty;

		/// <summary>
		/// The channel SDK's login token, comma-separated "key":"value" pairs; empty without an SDK.
		/// </summary>
		public string cachedChannelToken = string.Empty;

		/// <summary>
		/// Asks for the server list with the account that last logged in on this device, or as a new user when
		/// there is none; keeps the reply (and a new account's password), then calls onDone. With no reply the net
		/// error dialog offers to try again; a failed reply (or one given up) is logged and onDone is not called.
		/// </summary>
		public static void RequestServerList(Action onDone)
		{
			DataSysLocalAccount local = new DataSysLocalAccount();
			local.InitRecordPath();
			local.LoadLocalRecordData();
			PBViewUserAccount account = local.GetLastLoginUserAccount();
			Action<PBBaseMessage, PBBaseMessage> callback = delegate (PBBaseMessage req, PBBaseMessage resp)
			{
				PBGetServerListMessage2 message = resp.getServerList2;
				if (!message.commonResponse.success)
				{
					Logger.LogError("GetServerList failed: " + message.commonResponse.error);
					return;
				}
				CachedGetServerListMessageRespone = message;
				if (account == null)
				{
					CachedNewUserPassword = message.response.password;
				}
				onDone();
			};
			if (account == null)
			{
				Http_Login_Sender.SendNewUserGetServerListRequest(callback);
				return;
			}
			LoginCachedEmail = account.email;
			LoginCachedPassword = account.password;
			Http_Login_Sender.SendGetServerListRequest(account.email, account.password, callback);
		}
	}
}
