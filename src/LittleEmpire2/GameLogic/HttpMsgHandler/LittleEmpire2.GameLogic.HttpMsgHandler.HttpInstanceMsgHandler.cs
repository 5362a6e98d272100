/*
 * Passes instance responses (star chest opening, challenge reset, sweep) to callbacks that other
 * code registers in static fields. On success the callback receives the sub-message; on failure it
 * receives null; with no callback set, the response is dropped. The reset and sweep callbacks are
 * cleared after being invoked, so a caller must register again before each request. The chest
 * callback stays registered.
 */
namespace LittleEmpire2.GameLogic.HttpMsgHandler
{
	using rpc;
	using System.Runtime.CompilerServices;

	public static class HttpInstanceMsgHandler
	{
		public delegate void InstanceChestOpenHandler(PBStarChestOpenMessage message);

		public delegate void InstanceChallengeResetHandler(PBInstanceResetMessage message);

		public delegate void InstanceSweepHandler(PBInstanceSweepMessage message);

		/// <summary>
		/// Never cleared here, so it fires for every later chest response until it is replaced.
		/// </summary>
		public static HttpInstanceMsgHandler.InstanceChestOpenHandler InstanceChestOpenCallback;

		public static HttpInstanceMsgHandler.InstanceChallengeResetHandler InstanceChallengeResetCallback;

		public static HttpInstanceMsgHandler.InstanceSweepHandler InstanceSweepCallback;

		public static void HandleStarChestOpenRequest(PBBaseMessage baseMsg)
		{
			PBStarChestOpenMessage starChestOpen = baseMsg.starChestOpen;
			if (starChestOpen.commonResponse.success)
			{
				if (HttpInstanceMsgHandler.InstanceChestOpenCallback != null)
				{
					HttpInstanceMsgHandler.InstanceChestOpenCallback(starChestOpen);
				}
			}
			else if (HttpInstanceMsgHandler.InstanceChestOpenCallback != null)
			{
				// A null argument tells the callback that the server rejected the request.
				HttpInstanceMsgHandler.InstanceChestOpenCallback(null);
			}
		}

		public static void HandleChallengeResetRequest(PBBaseMessage baseMsg)
		{
			PBInstanceResetMessage instanceReset = baseMsg.instanceReset;
			if (instanceReset.commonResponse.success)
			{
				if (HttpInstanceMsgHandler.InstanceChallengeResetCallback != null)
				{
					HttpInstanceMsgHandler.InstanceChallengeResetCallback(instanceReset);
					// Cleared after the call, so a later response without a fresh registration is
					// ignored.
					HttpInstanceMsgHandler.InstanceChallengeResetCallback = null;
				}
			}
			else if (HttpInstanceMsgHandler.InstanceChallengeResetCallback != null)
			{
				HttpInstanceMsgHandler.InstanceChallengeResetCallback(null);
				HttpInstanceMsgHandler.InstanceChallengeResetCallback = null;
			}
		}

		public static void HandleSweepRequest(PBBaseMessage baseMsg)
		{
			PBInstanceSweepMessage instanceSweep = baseMsg.instanceSweep;
			if (instanceSweep.commonResponse.success)
			{
				if (HttpInstanceMsgHandler.InstanceSweepCallback != null)
				{
					HttpInstanceMsgHandler.InstanceSweepCallback(instanceSweep);
					HttpInstanceMsgHandler.InstanceSweepCallback = null;
				}
			}
			else if (HttpInstanceMsgHandler.InstanceSweepCallback != null)
			{
				HttpInstanceMsgHandler.InstanceSweepCallback(null);
				HttpInstanceMsgHandler.InstanceSweepCallback = null;
			}
		}
	}
}
