/*
 * Registers, per server action, the static handler that receives the reply message. Build only
 * writes into the dictionary the caller owns. Each entry is set by index, so an action already in
 * the table is overwritten rather than rejected, and a second call simply rewrites the same
 * entries. Actions not named here keep whatever they had. Every handler is a method group
 * converted to Action<PBBaseMessage>, except server-list replies, which go through a small
 * adapter.
 */
using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using LittleEmpire2.GameLogic.HttpMsgHandler;
using rpc;

namespace LittleEmpire2.GameLogic.NetWork
{
	/// <summary>
	/// Fills HttpMgr's message table: for each action, the handler its reply goes to when the request was
	/// sent without a callback.
	/// </summary>
	public static class HttpMsgFact
	{
		/// <summary>
		/// mgr must not be null, or the first assignment throws; the table is filled in place and
		/// nothing is returned.
		/// </summary>
		public static void Build(Dictionary<PBBaseMessage.Action, Action<PBBaseMessage>> mgr)
		{
			// Battle replies for army layout, arena, campaign instances and raids go to
			// HttpBattleHandle, except the arena grab fight below.
			mgr[PBBaseMessage.Action.layout_army] = HttpBattleHandle.HandleLayoutArmyMessageResponse;
			mgr[PBBaseMessage.Action.arena_pvp_fight] = HttpBattleHandle.HandleArenaPVPFightMessageResponse;
			// The arena grab fight is answered by the loot list handler, not the battle handler.
			mgr[PBBaseMessage.Action.arenaGrabFight] = HttpLootListHandle.HandleArenaGrabFightResponse;
			mgr[PBBaseMessage.Action.instance_prepare] = HttpBattleHandle.HandlePBInstancePrepareMessageResponse;
			mgr[PBBaseMessage.Action.instance_fight] = HttpBattleHandle.HandlePBInstanceFightMessageResponse;
			mgr[PBBaseMessage.Action.raid_instance_prepare] = HttpBattleHandle.HandlePBRaidInstancePrepareMessage;
			mgr[PBBaseMessage.Action.raid_instance_fight] = HttpBattleHandle.HandlePBRaidInstanceFightMessage;
			// The tower raid fight also ends in HttpBattleHandle.
			mgr[PBBaseMessage.Action.RAID_TOWER_FIGHT] = HttpBattleHandle.HandleTowerRaidFightMessage;
			// Crusade opponent, fight and friend replies share HttpCrusadeHandler.
			mgr[PBBaseMessage.Action.crusade_choose_opponent] = HttpCrusadeHandler.HandlePBCrusadeChooseOpponentMessage;
			mgr[PBBaseMessage.Action.crusade_fight_new] = HttpCrusadeHandler.HandlePBCrusadeFightNewMessage;
			mgr[PBBaseMessage.Action.crusade_friend] = HttpCrusadeHandler.HandlePBCrusadeFriendMessage;
			// Replies to client error reports land here, so a report sent without a callback still
			// has a handler.
			mgr[PBBaseMessage.Action.send_client_error] = HttpErrorReportHandler.HandleExceptionMessage;
			// Star chests, instance resets and sweeps go to the instance handler.
			mgr[PBBaseMessage.Action.starChestOpen] = HttpInstanceMsgHandler.HandleStarChestOpenRequest;
			mgr[PBBaseMessage.Action.instanceReset] = HttpInstanceMsgHandler.HandleChallengeResetRequest;
			mgr[PBBaseMessage.Action.instanceSweep] = HttpInstanceMsgHandler.HandleSweepRequest;
			// Shop exchanges, refreshes, the refresh indicator, payment orders, receipts, rewards
			// and on-sale purchases all go to HttpShopHandler, through the method named on each
			// line.
			mgr[PBBaseMessage.Action.MYSTERY_EXCHANGE] = HttpShopHandler.HandleMysteryShopExchangeResponse;
			mgr[PBBaseMessage.Action.GEM_EXCHANGE] = HttpShopHandler.HandleGemShopExchangeResponse;
			mgr[PBBaseMessage.Action.CLICK_REFRESH_ICON] = HttpShopHandler.HandleShopIndicatorResponse;
			mgr[PBBaseMessage.Action.MYSTERY_AUTO_REFRESH] = HttpShopHandler.HandleMysteryShopAutoRefereshResponse;
			mgr[PBBaseMessage.Action.MYSTERY_REFRESH] = HttpShopHandler.HandleMysteryShopRefereshResponse;
			mgr[PBBaseMessage.Action.GEM_REFRESH] = HttpShopHandler.HandleGemShopRefereshResponse;
			mgr[PBBaseMessage.Action.CRUSADE_REFRESH] = HttpShopHandler.HandleCrusadeShopRefereshResponse;
			// Both payment replies, order creation and the third-party receipt, are handled by
			// HttpShopHandler methods.
			mgr[PBBaseMessage.Action.CREATE_PAYMENT_ORDER] = HttpShopHandler.HandleMysteryShopGetOrderIdResponse;
			mgr[PBBaseMessage.Action.PAY_3PARTY_RECEIPT] = HttpShopHandler.HandleMysteryShopVerifyAppStoreReceiptResponse;
			mgr[PBBaseMessage.Action.ARENA_EXCHANGE] = HttpShopHandler.HandleBattleShopExhcangeResponse;
			mgr[PBBaseMessage.Action.ALLIANCE_EXCHANGE] = HttpShopHandler.HandleAllianceShopExhcangeResponse;
			mgr[PBBaseMessage.Action.CRUSADE_EXCHANGE] = HttpShopHandler.HandleCrusadeShopExhcangeResponse;
			mgr[PBBaseMessage.Action.GET_ACTIVITY_REWARD] = HttpShopHandler.HandleGetActivityRewardResponse;
			mgr[PBBaseMessage.Action.BUY_VIP_REWARD] = HttpShopHandler.HandleBuyVipGiftResponse;
			mgr[PBBaseMessage.Action.GET_ACTIVATION_CODE_REWARD] = HttpShopHandler.HandleChargeRewardResponse;
			mgr[PBBaseMessage.Action.BUY_ON_SALE_ITEM] = HttpShopHandler.HandleOnSaleBuyResponse;
			// Friend, blacklist, visit, search and head icon replies go to HttpSocialHandle.
			mgr[PBBaseMessage.Action.GET_FRIEND_GIFT] = HttpSocialHandle.HandleGetFriendGiftListResponse;
			mgr[PBBaseMessage.Action.GET_RANDOM_USER] = HttpSocialHandle.HandleGetAroundPlayerListResponse;
			mgr[PBBaseMessage.Action.FRIEND_ADD_BLACK] = HttpSocialHandle.HandleAddBlackListResponse;
			mgr[PBBaseMessage.Action.FRIEND_REM_BLACK] = HttpSocialHandle.HandleRemoveFromBlackListResponse;
			mgr[PBBaseMessage.Action.INVITE_FRIEND] = HttpSocialHandle.HandleAddFriendResponse;
			mgr[PBBaseMessage.Action.DELETE_FRIEND] = HttpSocialHandle.HandleDeleteFriendResponse;
			mgr[PBBaseMessage.Action.VISIT_USER] = HttpSocialHandle.HandleVisitUserResponse;
			mgr[PBBaseMessage.Action.AGREE_INVITE] = HttpSocialHandle.HandleAgreeInviteResponse;
			mgr[PBBaseMessage.Action.FRIEND_OPT_GIFT] = HttpSocialHandle.HandleOptFriendGiftResponse;
			mgr[PBBaseMessage.Action.REJECT_INVITE] = HttpSocialHandle.HandleRejectInviteResponse;
			mgr[PBBaseMessage.Action.FIND_USER] = HttpSocialHandle.HandleFindUserResponse;
			mgr[PBBaseMessage.Action.ENLARGE_FRIEND] = HttpSocialHandle.HandleExtendFriendResponse;
			mgr[PBBaseMessage.Action.CHANGE_ICON] = HttpSocialHandle.HandleChangeHeadIconResponse;
			// Task and daily task rewards are handled by Http_Building_Handler.
			mgr[PBBaseMessage.Action.get_task_reward] = Http_Building_Handler.HandleCompleteTaskResponse;
			mgr[PBBaseMessage.Action.get_daily_task_reward] = Http_Building_Handler.HandleCompleteDailyTaskResponse;
			// Hero replies go to Http_HeroManagemnet_Handle; artifact enhancement, listed among
			// them, has its own handler.
			mgr[PBBaseMessage.Action.VisitArmyLayout] = Http_HeroManagemnet_Handle.HandleVisitArmyLayeroutResponse;
			mgr[PBBaseMessage.Action.recruitHero] = Http_HeroManagemnet_Handle.HandleHeroRecuritResponse;
			mgr[PBBaseMessage.Action.mysterySummon] = Http_HeroManagemnet_Handle.HandleMysteryRecuritResponse;
			mgr[PBBaseMessage.Action.promoteHero] = Http_HeroManagemnet_Handle.HandleHeroPromoteResponse;
			mgr[PBBaseMessage.Action.evolveHero] = Http_HeroManagemnet_Handle.HandleHeroEvolveResponse;
			mgr[PBBaseMessage.Action.artifactEnhance] = HttpArtifactHandler.HandleArtifactEnhanceResponse;
			mgr[PBBaseMessage.Action.heroCanFight] = Http_HeroManagemnet_Handle.HandlePBHeroCanFightMessage;
			mgr[PBBaseMessage.Action.convertSoulToHero] = Http_HeroManagemnet_Handle.HandlePBConvertSoulToHeroMessage;
			mgr[PBBaseMessage.Action.equipHero] = Http_HeroManagemnet_Handle.HandlePBEquipHeroMessage;
			mgr[PBBaseMessage.Action.unEquipHero] = Http_HeroManagemnet_Handle.HandlePBUnEquipHeroMessage;
			mgr[PBBaseMessage.Action.enhanceHeroSkill] = Http_HeroManagemnet_Handle.HandlePBEnhanceHeroSkillMessage;
			mgr[PBBaseMessage.Action.enhanceHeroAllEquip] = Http_HeroManagemnet_Handle.HandlePBEnhanceHeroAllEquipMessage;
			// Item purchases and item use go to HttpItemHandle.
			mgr[PBBaseMessage.Action.itemBuy] = HttpItemHandle.HandleBuyItemResponse;
			mgr[PBBaseMessage.Action.itemUse] = HttpItemHandle.HandlePBItemUseMessage;
			// PVP opponent search and top ranking go to HttpPvpHandle.
			mgr[PBBaseMessage.Action.findPVPOpponent] = HttpPvpHandle.HandleFindPVPOpponentResponse;
			mgr[PBBaseMessage.Action.getPVPTopRank] = HttpPvpHandle.HandleGetPVPTopRankResponse;
			// Alliance war fight and map replies go to HttpAllianceHandle.
			mgr[PBBaseMessage.Action.allianceWarFight] = HttpAllianceHandle.HandlePBAllianceWarFightMessage;
			mgr[PBBaseMessage.Action.allianceWarMap] = HttpAllianceHandle.HandlePBAllianceWarMapMessage;
			// Login replies are passed whole to the login handler.
			mgr[PBBaseMessage.Action.login] = Http_Login_Handle.HandleLoginRequest;
			// The server-list handler takes the inner getServerList2 payload, not the message, so
			// this anonymous method unwraps it to fit Action<PBBaseMessage>.
			mgr[PBBaseMessage.Action.getServerList2] = delegate (PBBaseMessage msg)
			{
				Http_Login_Handle.HandleGetServerListRequest_2(msg.getServerList2);
			};
		}
	}
}
