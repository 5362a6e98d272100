using System;
using LittleEmpire2.GameLogic.Network.Http;
using rpc;

namespace LittleEmpire2.Base.NetWork
{
	/// <summary>
	/// Sends through HttpMgr with a callback that gets (request, reply) for a success and an error alike; the
	/// message table is not used. With showError a failed reply first shows its error code in a message box.
	/// </summary>
	public class HttpManager
	{
		public static readonly HttpManager Instance = new HttpManager();

		public void SendMessage(PBBaseMessage msg)
		{
			this.SendMessage(msg, delegate (PBBaseMessage req, PBBaseMessage resp)
			{
			});
		}

		public void SendMessage(PBBaseMessage msg, HttpCallback callback)
		{
			this.SendMessage(msg, callback.OnResponse);
		}

		public void SendMessage(PBBaseMessage msg, Action<PBBaseMessage, PBBaseMessage> callback, bool showError = false)
		{
			HttpMsg httpMsg = new HttpMsg(msg);
			httpMsg.callback = showError ? new HttpCallback(callback, callback).OnResponse : callback;
			HttpMgr.Instance.Request(httpMsg);
		}
	}
}
