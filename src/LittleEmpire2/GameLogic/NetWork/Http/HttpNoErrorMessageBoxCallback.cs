using rpc;

namespace LittleEmpire2.GameLogic.Network.Http
{
	/// <summary>
	/// A callback whose error shows no message box; with checkError the error code is logged.
	/// </summary>
	public class HttpNoErrorMessageBoxCallback : HttpCallback
	{
		private bool checkError;

		public HttpNoErrorMessageBoxCallback(bool checkError) : base(null)
		{
			this.checkError = checkError;
		}

		protected override void ShowError(PBCommonResponse response)
		{
			if (this.checkError)
			{
				Logger.LogError("Http error: " + response.error);
			}
		}
	}
}
