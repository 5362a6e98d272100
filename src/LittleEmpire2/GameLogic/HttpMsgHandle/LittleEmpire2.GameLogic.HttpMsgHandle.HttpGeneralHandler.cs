/*
 * Applies a sync message's common response to game state, but only when the server reports
 * success.
 */
namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
	using rpc;

	public static class HttpGeneralHandler
	{
		public static void HandleSyncRequest(PBBaseMessage message)
		{
			if (message.sync.commonResponse.success)
			{
				CommonResponseHandle.Handle(message.sync.commonResponse, false);
			}
		}
	}
}
