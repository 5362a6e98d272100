/*
 * Runs a one-shot callback when an exception message arrives, then clears it; the message content
 * is ignored.
 */
namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
	using rpc;
	using System;

	public static class HttpErrorReportHandler
	{
		public static Action ReportCallback;

		public static void HandleExceptionMessage(PBBaseMessage baseMessage)
		{
			if (HttpErrorReportHandler.ReportCallback != null)
			{
				HttpErrorReportHandler.ReportCallback();
				HttpErrorReportHandler.ReportCallback = null;
			}
		}
	}
}
