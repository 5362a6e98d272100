using System;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.UI;
using rpc;

namespace LittleEmpire2.GameLogic.Network.Http
{
	/// <summary>
	/// Splits a reply by its commonResponse.success: a success goes to onSuccess; an error shows the error code
	/// in a message box, then goes to onError. Either may be null.
	/// </summary>
	public class HttpCallback
	{
		private Action<PBBaseMessage, PBBaseMessage> onSuccess;

		private Action<PBBaseMessage, PBBaseMessage> onError;

		public HttpCallback(Action<PBBaseMessage, PBBaseMessage> onSuccess, Action<PBBaseMessage, PBBaseMessage> onError = null)
		{
			this.onSuccess = onSuccess;
			this.onError = onError;
		}

		public void OnResponse(PBBaseMessage req, PBBaseMessage resp)
		{
			PBCommonResponse response = HttpMgr.CommonResponse(resp);
			if (response.success)
			{
				if (this.onSuccess != null)
				{
					this.onSuccess(req, resp);
				}
				return;
			}
			this.ShowError(response);
			if (this.onError != null)
			{
				this.onError(req, resp);
			}
		}

		protected virtual void ShowError(PBCommonResponse response)
		{
			UICommon.ShowNetErrorCode(response, 0);
		}
	}
}
