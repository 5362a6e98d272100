/*
 * Sends tower-raid requests: prepare, fight result, sweep and top-rank lookup. Each method builds
 * its typed message through HttpMessageBuilder, wraps it in a PBBaseMessage with a matching action
 * and payload field, and sends it. Every method but the fight request goes through
 * App.HttpManager.SendMessage with the caller's callback, while the fight result goes through
 * HttpMgr.Instance.Request with none.
 */
using System.Collections.Generic;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LBE.Data;
using rpc;
using System;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	class HttpTowerRaidSender
	{
		public HttpTowerRaidSender()
		{

		}

		public static void SendTowerRaidPrepareRequset(int raidGid, Action<PBBaseMessage, PBBaseMessage> callback)
		{
			PBRaidTowerPrepareMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBRaidTowerPrepareMessage>();

			message.request.raidGid = raidGid;
			// Clearing versionSpecified marks the optional version field as unset, so it is left
			// out of this request.
			message.request.versionSpecified = false;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.RAID_TOWER_PREPARE;
			sendMsg.raidTowerPrepare = message;
			App.HttpManager.SendMessage(sendMsg, callback);
			Logger.Log("-->> SendTowerPrepareRequset -- raidGid:" + raidGid);
		}

		public static void SendTowerRaidFightRequset(int raidGid, PlaybackData playbackData, List<long> heroLayoutData, bool isLeftWin)
		{
			PBRaidTowerFightMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBRaidTowerFightMessage>();

			message.request.raidGid = raidGid;
			// The playback object is attached as given, and the hero layout ids are appended in
			// list order.
			message.request.playback = playbackData;
			message.request.heroLayoutData.AddRange(heroLayoutData);
			// The result is reduced to WIN or LOST from isLeftWin alone; no other PBResultType is
			// sent from here.
			message.request.type = isLeftWin ? PBResultType.WIN : PBResultType.LOST;
			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.RAID_TOWER_FIGHT;
			sendMsg.raidTowerFight = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("-->> SendTowerRaidFightRequset -- raidGid: " + raidGid);
		}

		public static void SendTowerSweepRequest(Action<PBBaseMessage, PBBaseMessage> callback)
		{
			PBRaidTowerSweepMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBRaidTowerSweepMessage>();

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.RAID_TOWER_SWEEP;
			sendMsg.raidTowerSweep = message;
			App.HttpManager.SendMessage(sendMsg, callback);
			Logger.Log("-->> SendTowerSweepRequest -- ");
		}

		public static void SendGetRaidTowerTopRankRequest(Action<PBBaseMessage, PBBaseMessage> callback)
		{
			PBGetRaidTowerTopRankMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetRaidTowerTopRankMessage>();

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.GET_RAID_TOWER_TOP_RANK ;
			sendMsg.getRaidTowerTopRank = message;
			App.HttpManager.SendMessage(sendMsg, callback);
			Logger.Log("-->> SendRaidTowerTopRankRequest -- ");
		}
	}
}
