using System;
using rpc;

namespace LittleEmpire2.Base.NetWork
{
	/// <summary>
	/// One request for HttpMgr. With autoparam the common parameters (token, config version) are filled again
	/// when it is sent; without it the sub-message's commonRequest goes as the sender left it. A request with a
	/// callback gets its reply there instead of through the message table.
	/// </summary>
	public class HttpMsg
	{
		public PBBaseMessage message;

		public bool autoparam;

		public Action<PBBaseMessage, PBBaseMessage> callback;

		public HttpMsg(PBBaseMessage msg, bool autoparam = true)
		{
			this.message = msg;
			this.autoparam = autoparam;
		}
	}
}
