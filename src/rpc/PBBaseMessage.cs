/*
 * Defines the protobuf-net envelope that gathers every call contract into one message, with one
 * optional field per call type and an Action enum field. Each field is a reference that stays null
 * unless set or decoded, so a sender fills in only the member it needs. Tags 1 to 123 follow the
 * field names in alphabetical order, and tags 124 to 128 come after that order. The enum numbers
 * 91 values from 0 to 90, while the envelope has 127 message fields, so the two do not pair one to
 * one by count.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBBaseMessage")]
	public class PBBaseMessage
	{
		/// <summary>
		/// Tag 1 belongs to the one member whose name starts with a capital, which places it ahead
		/// of the lowercase names in the sort. Renumbering any tag in this class changes what
		/// existing peers read in that slot.
		/// </summary>
		[ProtoMember(1, Name="ChatBuyColdDown")]
		public PBChatBuyColdDownMessage ChatBuyColdDown { get; set; }

		/// <summary>
		/// Read from the wire as the enum's integer value. When absent, the property keeps its
		/// default of 0, which is AGREE_INVITE, so a reader cannot tell a missing action from that
		/// value by this property alone.
		/// </summary>
		[ProtoMember(2, Name="action")]
		public PBBaseMessage.Action action { get; set; }

		[ProtoMember(3, Name="agreeInvite")]
		public PBAgreeInviteMessage agreeInvite { get; set; }

		/// <summary>
		/// Tags 4 through 19 hold the alliance call contracts, and their type names keep the
		/// Message suffix.
		/// </summary>
		[ProtoMember(4, Name="allianceAllowRequest")]
		public PBAllianceAllowRequestMessage allianceAllowRequest { get; set; }

		[ProtoMember(5, Name="allianceCancelRequestJoin")]
		public PBAllianceCancelRequestJoinMessage allianceCancelRequestJoin { get; set; }

		[ProtoMember(6, Name="allianceChangeAllianceChief")]
		public PBAllianceChangeAllianceChiefMessage allianceChangeAllianceChief { get; set; }

		[ProtoMember(7, Name="allianceChangeIcon")]
		public PBAllianceChangeIconMessage allianceChangeIcon { get; set; }

		[ProtoMember(8, Name="allianceContributeResource")]
		public PBAllianceContributeResourceMessage allianceContributeResource { get; set; }

		[ProtoMember(9, Name="allianceCreate")]
		public PBAllianceCreateMessage allianceCreate { get; set; }

		[ProtoMember(10, Name="allianceDemotion")]
		public PBAllianceDemotionMessage allianceDemotion { get; set; }

		[ProtoMember(11, Name="allianceDenyRequest")]
		public PBAllianceDenyRequestMessage allianceDenyRequest { get; set; }

		[ProtoMember(12, Name="allianceDismiss")]
		public PBAllianceDismissMessage allianceDismiss { get; set; }

		[ProtoMember(13, Name="allianceGetApplicants")]
		public PBAllianceGetApplicantsMessage allianceGetApplicants { get; set; }

		[ProtoMember(14, Name="allianceGetRank")]
		public PBAllianceGetRankMessage allianceGetRank { get; set; }

		[ProtoMember(15, Name="alliancePromotion")]
		public PBAlliancePromotionMessage alliancePromotion { get; set; }

		[ProtoMember(16, Name="allianceRefresh")]
		public PBAllianceRefreshMessage allianceRefresh { get; set; }

		[ProtoMember(17, Name="allianceRequestJoin")]
		public PBAllianceRequestJoinMessage allianceRequestJoin { get; set; }

		[ProtoMember(18, Name="allianceSearchName")]
		public PBAllianceSearchNameMessage allianceSearchName { get; set; }

		[ProtoMember(19, Name="allianceShopExchange")]
		public PBAllianceShopExchangeMessage allianceShopExchange { get; set; }

		/// <summary>
		/// Tags 20 through 28 hold alliance war types whose names drop the Message suffix used
		/// elsewhere, so search by the field name rather than by the suffix.
		/// </summary>
		[ProtoMember(20, Name="allianceWarFight")]
		public PBAllianceWarFight allianceWarFight { get; set; }

		[ProtoMember(21, Name="allianceWarLayout")]
		public PBAllianceWarLayout allianceWarLayout { get; set; }

		[ProtoMember(22, Name="allianceWarMap")]
		public PBAllianceWarMap allianceWarMap { get; set; }

		[ProtoMember(23, Name="allianceWarMemberList")]
		public PBAllianceWarMemberList allianceWarMemberList { get; set; }

		[ProtoMember(24, Name="allianceWarReplay")]
		public PBAllianceWarReplay allianceWarReplay { get; set; }

		[ProtoMember(25, Name="allianceWarReportDetail")]
		public PBAllianceWarReportDetail allianceWarReportDetail { get; set; }

		[ProtoMember(26, Name="allianceWarReportList")]
		public PBAllianceWarReportList allianceWarReportList { get; set; }

		[ProtoMember(27, Name="allianceWarSelectPlayer")]
		public PBAllianceWarSelectPlayer allianceWarSelectPlayer { get; set; }

		[ProtoMember(28, Name="allianceWarViewPlayer")]
		public PBAllianceWarViewPlayer allianceWarViewPlayer { get; set; }

		/// <summary>
		/// Carries the arena fight contract defined above. Its own inner tags are separate from
		/// this envelope's tag 29.
		/// </summary>
		[ProtoMember(29, Name="arenaPVPFight")]
		public PBArenaPVPFightMessage arenaPVPFight { get; set; }

		[ProtoMember(30, Name="arenaShopExchange")]
		public PBArenaShopExchangeMessage arenaShopExchange { get; set; }

		[ProtoMember(31, Name="artifactEnhance")]
		public PBArtifactEnhanceMessage artifactEnhance { get; set; }

		/// <summary>
		/// The field name and the contract type name differ here, so the type cannot be found from
		/// the field name alone.
		/// </summary>
		[ProtoMember(32, Name="buyOnSaleItem")]
		public PBOnSaleBuyMessage buyOnSaleItem { get; set; }

		[ProtoMember(33, Name="buyVipReward")]
		public PBBuyVipRewardMessage buyVipReward { get; set; }

		[ProtoMember(34, Name="changeIcon")]
		public PBChangeIconMessage changeIcon { get; set; }

		[ProtoMember(35, Name="changeSign")]
		public PBChangeSignMessage changeSign { get; set; }

		[ProtoMember(36, Name="chargeGetReward")]
		public PBChargeGetRewardMessage chargeGetReward { get; set; }

		[ProtoMember(37, Name="chargeGetSelfInviteCode")]
		public PBChargeGetSelfInviteCodeMessage chargeGetSelfInviteCode { get; set; }

		[ProtoMember(38, Name="chargeSetInviteCode")]
		public PBChargeSetInviteCodeMessage chargeSetInviteCode { get; set; }

		[ProtoMember(39, Name="clickRefreshIcon")]
		public PBClickRefreshIconMessage clickRefreshIcon { get; set; }

		[ProtoMember(40, Name="convertSoulToHero")]
		public PBConvertSoulToHeroMessage convertSoulToHero { get; set; }

		[ProtoMember(41, Name="createPaymentOrder")]
		public PBCreatePaymentOrderMessage createPaymentOrder { get; set; }

		[ProtoMember(42, Name="crusadeChangeStatus")]
		public PBCrusadeChangeStatusMessage crusadeChangeStatus { get; set; }

		[ProtoMember(43, Name="crusadeChooseOpponent")]
		public PBCrusadeChooseOpponentMessage crusadeChooseOpponent { get; set; }

		[ProtoMember(44, Name="crusadeFightNew")]
		public PBCrusadeFightNewMessage crusadeFightNew { get; set; }

		[ProtoMember(45, Name="crusadeFriend")]
		public PBCrusadeFriendMessage crusadeFriend { get; set; }

		[ProtoMember(46, Name="crusadePrepare")]
		public PBCrusadePrepareMessage crusadePrepare { get; set; }

		[ProtoMember(47, Name="crusadeReward")]
		public PBCrusadeRewardMessage crusadeReward { get; set; }

		[ProtoMember(48, Name="crusadeShopExchange")]
		public PBCrusadeShopExchangeMessage crusadeShopExchange { get; set; }

		[ProtoMember(49, Name="crusadeShopRefresh")]
		public PBCrusadeShopRefreshMessage crusadeShopRefresh { get; set; }

		[ProtoMember(50, Name="deleteFriend")]
		public PBDeleteFriendMessage deleteFriend { get; set; }

		[ProtoMember(51, Name="destinyUpgrade")]
		public PBDestinyUpgradeMessage destinyUpgrade { get; set; }

		[ProtoMember(52, Name="enhanceHeroAllEquip")]
		public PBEnhanceHeroAllEquipMessage enhanceHeroAllEquip { get; set; }

		[ProtoMember(53, Name="enhanceHeroSkill")]
		public PBEnhanceHeroSkillMessage enhanceHeroSkill { get; set; }

		[ProtoMember(54, Name="enlargeCityFight")]
		public PBEnlargeCityFightMessage enlargeCityFight { get; set; }

		[ProtoMember(55, Name="enlargeCityPrepare")]
		public PBEnlargeCityPrepareMessage enlargeCityPrepare { get; set; }

		[ProtoMember(56, Name="enlargeFriend")]
		public PBEnlargeFriendMessage enlargeFriend { get; set; }

		[ProtoMember(57, Name="equipDecompose")]
		public PBEquipDecomposeMessage equipDecompose { get; set; }

		[ProtoMember(58, Name="equipEnhance")]
		public PBEquipEnhanceMessage equipEnhance { get; set; }

		[ProtoMember(59, Name="equipHero")]
		public PBEquipHeroMessage equipHero { get; set; }

		[ProtoMember(60, Name="equipUpgrade")]
		public PBEquipUpgradeMessage equipUpgrade { get; set; }

		[ProtoMember(61, Name="evolveHero")]
		public PBEvolveHeroMessage evolveHero { get; set; }

		[ProtoMember(62, Name="findPVPOpponent")]
		public PBFindPVPOpponentMessage findPVPOpponent { get; set; }

		[ProtoMember(63, Name="findUser")]
		public PBFindUserMessage findUser { get; set; }

		[ProtoMember(64, Name="friendAddBlack")]
		public PBFriendAddBlackMessage friendAddBlack { get; set; }

		[ProtoMember(65, Name="friendOptGift")]
		public PBFriendOptGiftMessage friendOptGift { get; set; }

		[ProtoMember(66, Name="friendRemBlack")]
		public PBFriendRemBlackMessage friendRemBlack { get; set; }

		[ProtoMember(67, Name="gemDecompose")]
		public PBGemDecomposeMessage gemDecompose { get; set; }

		/// <summary>
		/// The contract type name begins with a lowercase letter after PB, unlike its neighbours.
		/// It must be used exactly as spelled.
		/// </summary>
		[ProtoMember(68, Name="gemFragmentSynthesis")]
		public PBgemFragmentSynthesisMessage gemFragmentSynthesis { get; set; }

		[ProtoMember(69, Name="gemInlay")]
		public PBGemInlayMessage gemInlay { get; set; }

		[ProtoMember(70, Name="gemShopExchange")]
		public PBGemShopExchangeMessage gemShopExchange { get; set; }

		[ProtoMember(71, Name="gemShopRefresh")]
		public PBGemShopRefreshMessage gemShopRefresh { get; set; }

		[ProtoMember(72, Name="gemSynthesis")]
		public PBGemSynthesisMessage gemSynthesis { get; set; }

		[ProtoMember(73, Name="gemUnInlay")]
		public PBGemUnInlayMessage gemUnInlay { get; set; }

		[ProtoMember(74, Name="getActivationCodeReward")]
		public PBGetActivationCodeRewardMessage getActivationCodeReward { get; set; }

		[ProtoMember(75, Name="getActivityRank")]
		public PBGetActivityRankMessage getActivityRank { get; set; }

		[ProtoMember(76, Name="getActivityReward")]
		public PBGetActivityRewardMessage getActivityReward { get; set; }

		[ProtoMember(77, Name="getDailyTaskReward")]
		public PBGetDailyTaskRewardMessage getDailyTaskReward { get; set; }

		[ProtoMember(78, Name="getFriendGift")]
		public PBGetFriendGiftMessage getFriendGift { get; set; }

		[ProtoMember(79, Name="getNewerTaskReward")]
		public PBGetNewerTaskRewardMessage getNewerTaskReward { get; set; }

		[ProtoMember(80, Name="getPVPTopRank")]
		public PBGetPVPTopRankMessage getPVPTopRank { get; set; }

		[ProtoMember(81, Name="getRaidTowerTopRank")]
		public PBGetRaidTowerTopRankMessage getRaidTowerTopRank { get; set; }

		[ProtoMember(82, Name="getRandomUser")]
		public PBGetRandomUserMessage getRandomUser { get; set; }

		[ProtoMember(83, Name="getTaskReward")]
		public PBGetTaskRewardMessage getTaskReward { get; set; }

		[ProtoMember(84, Name="heroBreakOut")]
		public PBHeroBreakOutMessage heroBreakOut { get; set; }

		[ProtoMember(85, Name="heroCanFight")]
		public PBHeroCanFightMessage heroCanFight { get; set; }

		[ProtoMember(86, Name="heroReset")]
		public PBHeroResetMessage heroReset { get; set; }

		[ProtoMember(87, Name="heroSkillReset")]
		public PBHeroSkillResetMessage heroSkillReset { get; set; }

		[ProtoMember(88, Name="heroSoldierUpgrade")]
		public PBHeroSoldierUpgradeMessage heroSoldierUpgrade { get; set; }

		[ProtoMember(89, Name="instanceFight")]
		public PBInstanceFightMessage instanceFight { get; set; }

		[ProtoMember(90, Name="instancePrepare")]
		public PBInstancePrepareMessage instancePrepare { get; set; }

		[ProtoMember(91, Name="instanceReset")]
		public PBInstanceResetMessage instanceReset { get; set; }

		[ProtoMember(92, Name="instanceSweep")]
		public PBInstanceSweepMessage instanceSweep { get; set; }

		[ProtoMember(93, Name="inviteFriend")]
		public PBInviteFriendMessage inviteFriend { get; set; }

		[ProtoMember(94, Name="itemBuy")]
		public PBItemBuyMessage itemBuy { get; set; }

		[ProtoMember(95, Name="itemSell")]
		public PBItemSellMessage itemSell { get; set; }

		[ProtoMember(96, Name="itemUse")]
		public PBItemUseMessage itemUse { get; set; }

		[ProtoMember(97, Name="layoutArmy")]
		public PBLayoutArmyMessage layoutArmy { get; set; }

		[ProtoMember(98, Name="mainHeroActiveSkill")]
		public PBMainHeroActiveSkillMessage mainHeroActiveSkill { get; set; }

		[ProtoMember(99, Name="mainHeroOpenSkill")]
		public PBMainHeroOpenSkillMessage mainHeroOpenSkill { get; set; }

		[ProtoMember(100, Name="mysteryAutoRefresh")]
		public PBMysteryAutoRefreshMessage mysteryAutoRefresh { get; set; }

		[ProtoMember(101, Name="mysteryExchange")]
		public PBMysteryExchangeMessage mysteryExchange { get; set; }

		[ProtoMember(102, Name="mysteryRefresh")]
		public PBMysteryRefreshMessage mysteryRefresh { get; set; }

		[ProtoMember(103, Name="mysterySummon")]
		public PBMysterySummonMessage mysterySummon { get; set; }

		[ProtoMember(104, Name="pay3PartyReceipt")]
		public PBPay3PartyReceiptMessage pay3PartyReceipt { get; set; }

		[ProtoMember(105, Name="promoteHero")]
		public PBPromoteHeroMessage promoteHero { get; set; }

		[ProtoMember(106, Name="raidInstanceFight")]
		public PBRaidInstanceFightMessage raidInstanceFight { get; set; }

		[ProtoMember(107, Name="raidInstancePrepare")]
		public PBRaidInstancePrepareMessage raidInstancePrepare { get; set; }

		[ProtoMember(108, Name="raidTowerFight")]
		public PBRaidTowerFightMessage raidTowerFight { get; set; }

		[ProtoMember(109, Name="raidTowerPrepare")]
		public PBRaidTowerPrepareMessage raidTowerPrepare { get; set; }

		[ProtoMember(110, Name="raidTowerSweep")]
		public PBRaidTowerSweepMessage raidTowerSweep { get; set; }

		[ProtoMember(111, Name="recruitHero")]
		public PBRecruitHeroMessage recruitHero { get; set; }

		[ProtoMember(112, Name="refreshActivity")]
		public PBRefreshActivityMessage refreshActivity { get; set; }

		[ProtoMember(113, Name="rejectInvite")]
		public PBRejectInviteMessage rejectInvite { get; set; }

		[ProtoMember(114, Name="resortBag")]
		public PBResortBagMessage resortBag { get; set; }

		[ProtoMember(115, Name="sacrificeHero")]
		public PBSacrificeHeroMessage sacrificeHero { get; set; }

		/// <summary>
		/// Tags 116 to 118 still follow the alphabetical run, so the sync field sits between
		/// client-error and synthesis members.
		/// </summary>
		[ProtoMember(116, Name="sendClientError")]
		public PBSendClientErrorMessage sendClientError { get; set; }

		[ProtoMember(117, Name="starChestOpen")]
		public PBStarChestOpenMessage starChestOpen { get; set; }

		[ProtoMember(118, Name="sync")]
		public PBSyncMessage sync { get; set; }

		[ProtoMember(119, Name="synthesisEquip")]
		public PBSynthesisEquipMessage synthesisEquip { get; set; }

		[ProtoMember(120, Name="unEquipHero")]
		public PBUnEquipHeroMessage unEquipHero { get; set; }

		[ProtoMember(121, Name="useGoldenFinger")]
		public PBUseGoldenFingerMessage useGoldenFinger { get; set; }

		[ProtoMember(122, Name="visitArmyLayout")]
		public PBVisitArmyLayoutMessage visitArmyLayout { get; set; }

		[ProtoMember(123, Name="visitUser")]
		public PBVisitUserMessage visitUser { get; set; }

		/// <summary>
		/// Tag 124 is where the alphabetical run stops. Later members take the next free numbers,
		/// so any new member needs a number above 128 to leave existing tags unchanged.
		/// </summary>
		[ProtoMember(124, Name="arenaGrabFight")]
		public PBArenaGrabFightMessage arenaGrabFight { get; set; }

		/// <summary>
		/// The field and type names end in 2, and no unsuffixed server list member is present in
		/// this envelope.
		/// </summary>
		[ProtoMember(125, Name="getServerList2")]
		public PBGetServerListMessage2 getServerList2 { get; set; }

		[ProtoMember(126, Name="login")]
		public PBLoginMessage login { get; set; }

		[ProtoMember(127, Name="setName")]
		public PBSetNameMessage setName { get; set; }

		/// <summary>
		/// Holds the opponent search contract, whose response fills a list of opponent views.
		/// </summary>
		[ProtoMember(128, Name="arenaGrabFindOpps")]
		public PBArenaGrabFindOppsMessage arenaGrabFindOpps { get; set; }

		/// <summary>
		/// A protobuf-net enum is written as its integer, so these numbers, not the member names,
		/// are what peers compare. Renaming a member keeps the wire format, but changing a number
		/// changes it.
		/// </summary>
		[ProtoContract(Name="Action")]
		public enum Action
		{
			/// <summary>
			/// Zero is the enum's default, so an uninitialized or absent action reads as this
			/// member.
			/// </summary>
			AGREE_INVITE = 0,
			ALLIANCE_EXCHANGE = 1,
			ARENA_EXCHANGE = 2,
			BUY_ON_SALE_ITEM = 3,
			BUY_VIP_REWARD = 4,
			CHANGE_ICON = 5,
			CHANGE_SIGN = 6,
			CHARGE_GET_REWARD = 7,
			CHARGE_GET_SELF_INVITE_CODE = 8,
			CHARGE_SET_INVITE_CODE = 9,
			CHAT_BUY_COLD_DOWN = 10,
			CLICK_REFRESH_ICON = 11,
			CREATE_PAYMENT_ORDER = 12,
			CRUSADE_EXCHANGE = 13,
			CRUSADE_REFRESH = 14,
			DELETE_FRIEND = 15,
			ENLARGE_FRIEND = 16,
			FIND_USER = 17,
			FRIEND_ADD_BLACK = 18,
			FRIEND_OPT_GIFT = 19,
			FRIEND_REM_BLACK = 20,
			GEM_EXCHANGE = 21,
			GEM_REFRESH = 22,
			GET_ACTIVATION_CODE_REWARD = 23,
			GET_ACTIVITY_RANK = 24,
			GET_ACTIVITY_REWARD = 25,
			GET_FRIEND_GIFT = 26,
			GET_NEWER_TASK_REWARD = 27,
			GET_RAID_TOWER_TOP_RANK = 28,
			GET_RANDOM_USER = 29,
			INVITE_FRIEND = 30,
			MYSTERY_AUTO_REFRESH = 31,
			MYSTERY_EXCHANGE = 32,
			MYSTERY_REFRESH = 33,
			PAY_3PARTY_RECEIPT = 34,
			RAID_TOWER_FIGHT = 35,
			RAID_TOWER_PREPARE = 36,
			RAID_TOWER_SWEEP = 37,
			REFRESH_CAMPAIGN = 38,
			REJECT_INVITE = 39,
			VISIT_USER = 40,
			/// <summary>
			/// From here on the names switch from upper snake case to mixed forms. Only the numbers
			/// travel on the wire, so the spelling has no effect on encoding.
			/// </summary>
			VisitArmyLayout = 41,
			arena_pvp_fight = 42,
			convertSoulToHero = 43,
			crusade_change_status = 44,
			crusade_choose_opponent = 45,
			crusade_fight_new = 46,
			crusade_friend = 47,
			crusade_prepare = 48,
			crusade_reward = 49,
			destinyUpgrade = 50,
			enhanceHeroAllEquip = 51,
			enhanceHeroSkill = 52,
			equipHero = 53,
			evolveHero = 54,
			get_daily_task_reward = 55,
			get_task_reward = 56,
			heroBreakOut = 57,
			heroCanFight = 58,
			heroReset = 59,
			heroSkillReset = 60,
			heroSoldierUpgrade = 61,
			instanceReset = 62,
			instanceSweep = 63,
			instance_fight = 64,
			instance_prepare = 65,
			layout_army = 66,
			mainHeroActiveSkill = 67,
			mainHeroOpenSkill = 68,
			mysterySummon = 69,
			promoteHero = 70,
			raid_instance_fight = 71,
			raid_instance_prepare = 72,
			recruitHero = 73,
			sacrificeHero = 74,
			send_client_error = 75,
			starChestOpen = 76,
			sync = 77,
			unEquipHero = 78,
			/// <summary>
			/// Values 79 to 90 come after the alphabetical run, in the same way as the late
			/// envelope tags 124 to 128.
			/// </summary>
			allianceWarFight = 79,
			allianceWarMap = 80,
			arenaGrabFight = 81,
			findPVPOpponent = 82,
			getPVPTopRank = 83,
			getServerList2 = 84,
			itemBuy = 85,
			itemUse = 86,
			login = 87,
			artifactEnhance = 88,
			setName = 89,
			/// <summary>
			/// This is the highest value, so a new member would take 91 to keep existing numbers
			/// unchanged.
			/// </summary>
			arenaGrabFindOpps = 90
		}
	}
}
