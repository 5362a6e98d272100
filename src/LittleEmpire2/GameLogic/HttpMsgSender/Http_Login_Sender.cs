using System;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.NetWork;
using rpc;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	/// <summary>
	/// Requests made before there is a session: they carry no common parameters. A server-list request names
	/// the account (none for a new user, who gets one made) and any channel token; its reply names the account
	/// and the server to log in to, and points HttpMgr at that server.
	/// </summary>
	public static class Http_Login_Sender
	{
		public static void SendNewUserGetServerListRequest(Action<PBBaseMessage, PBBaseMessage> callback = null)
		{
			SendServerListRequest(true, string.Empty, string.Empty, callback);
		}

		public static void SendGetServerListRequest(string email, string password, Action<PBBaseMessage, PBBaseMessage> callback = null)
		{
			SendServerListRequest(false, email, password, callback);
		}

		private static void SendServerListRequest(bool newUser, string email, string password, Action<PBBaseMessage, PBBaseMessage> callback)
		{
			PBGetServerListMessage2 message = new PBGetServerListMessage2();
			message.request = new PBGetServerListMessage2.PBRequest();
			message.request.newUser = newUser;
			message.request.email = email;
			message.request.password = password;
			message.request.channelToken = ChannelTokenHelper.token;
			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.getServerList2;
			sendMsg.getServerList2 = message;
			HttpMsg msg = new HttpMsg(sendMsg, autoparam: false);
			msg.callback = callback;
			HttpMgr.Instance.Request(msg);
			Logger.Log("SendGetServerListRequest newUser:" + newUser + " email:" + email);
		}

		public static void SendLoginRequest(string email, string password, int serverId)
		{
			PBLoginMessage message = new PBLoginMessage();
			message.request = new PBLoginMessage.PBRequest();
			message.request.email = email;
			message.request.password = password;
			message.request.serverId = serverId;
			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.login;
			sendMsg.login = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg, autoparam: false));
			Logger.Log("SendLoginRequest email:" + email + " server:" + serverId);
		}
	}
}
