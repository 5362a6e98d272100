/*
 * Builds and sends three instance requests to the server: opening a star chest, resetting a
 * level's challenges and sweeping a level. Each method first stores its callback in a static field
 * of HttpInstanceMsgHandler, then logs, fills the typed request from HttpMessageBuilder's common
 * message, and wraps it in a PBBaseMessage tagged with the matching action. That message goes to
 * HttpMgr as an HttpMsg, and the callback does not travel with it.
 */
using LittleEmpire2.GameLogic.HttpMsgHandler;
using System;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	public static class HttpInstanceMsgSender
	{
		public static void SendStarChestOpenRequest (Int32 instanceID, Int32 level, HttpInstanceMsgHandler.InstanceChestOpenHandler callback)
		{
			// The static slot holds one callback per request kind, so a second chest request sent
			// before the first answer arrives replaces the stored callback.
			HttpInstanceMsgHandler.InstanceChestOpenCallback = callback;

			Logger.Log ("Sending StarChestOpenRequest, instance ID: " + instanceID + ", level: " + level);
			rpc.PBStarChestOpenMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBStarChestOpenMessage> ();
			proto.request.instanceId = instanceID;
			proto.request.level = level;

			rpc.PBBaseMessage message = new rpc.PBBaseMessage ();
			message.action = rpc.PBBaseMessage.Action.starChestOpen;
			message.starChestOpen = proto;
			LittleEmpire2.Base.NetWork.HttpMsg msg = new LittleEmpire2.Base.NetWork.HttpMsg (message);
			LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request (msg);
		}

		public static void SendInstanceChallengeResetRequest (Int32 levelID, HttpInstanceMsgHandler.InstanceChallengeResetHandler callback)
		{
			HttpInstanceMsgHandler.InstanceChallengeResetCallback = callback;

			Logger.Log ("Sending instance challenge reset request, level ID: " + levelID);
			rpc.PBInstanceResetMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBInstanceResetMessage> ();
			proto.request.levelId = levelID;

			rpc.PBBaseMessage message = new rpc.PBBaseMessage ();
			message.action = rpc.PBBaseMessage.Action.instanceReset;
			message.instanceReset = proto;
			LittleEmpire2.Base.NetWork.HttpMsg msg = new LittleEmpire2.Base.NetWork.HttpMsg (message);
			LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request (msg);
		}

		public static void SendSweepRequest (Int32 levelID, Int32 difficulty, Int32 count, HttpInstanceMsgHandler.InstanceSweepHandler callback)
		{
			// The same rule holds for sweeps: a new call overwrites the previous callback.
			HttpInstanceMsgHandler.InstanceSweepCallback = callback;

			Logger.Log ("Sending instance sweep request, level ID: " + levelID + ", difficulty: " + difficulty + ", count: " + count);
			rpc.PBInstanceSweepMessage proto = HttpMessageBuilder.Instance.BuildCommonMessage<rpc.PBInstanceSweepMessage> ();
			proto.request.levelId = levelID;
			proto.request.count = count;
			proto.request.difficulty = difficulty;

			rpc.PBBaseMessage message = new rpc.PBBaseMessage ();
			message.action = rpc.PBBaseMessage.Action.instanceSweep;
			message.instanceSweep = proto;
			LittleEmpire2.Base.NetWork.HttpMsg msg = new LittleEmpire2.Base.NetWork.HttpMsg (message);
			LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request (msg);
		}
	}
}
