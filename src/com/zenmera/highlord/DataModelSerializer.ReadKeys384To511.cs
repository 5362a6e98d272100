/*
 * Maps integer keys 384 through 511 to the routine that reads the one message type each key stands
 * for, so a caller holding a key, an optional existing object and a ProtoReader gets back the
 * object read from the stream. Deserialize3 is a single switch with no state of its own. Each case
 * casts obj to its expected type and hands it, with the same reader, to that type's static Read,
 * returning whatever Read returns. The reader is passed straight through, so its position
 * afterwards is whatever the chosen Read leaves, and a key outside this range yields null rather
 * than an exception.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
	public sealed partial class DataModelSerializer : TypeModel
	{
		#region Nested serializers
		/// <summary>
		/// Takes num1 as the type key, obj as an existing instance of the keyed type or null, and
		/// protoReader as the source positioned on that type's data. The result comes only from the
		/// serializer picked by the key; this method adds no checks or reading of its own. The
		/// serializer is chosen by num1 alone and never by obj's runtime type, so a key and object
		/// that disagree fail in the cast, not in the switch.
		/// </summary>
		public object Deserialize3(int num1, object obj, ProtoReader protoReader)
		{
            // The cases run from 384 to 511 with one case per key and none skipped, 128 keys in
            // all. A key reaches exactly one branch, so adding a type here means taking an unused
            // key, since reusing a number would not compile as a duplicate case label.
            switch (num1) {
                // Worked trace: num1 = 384 casts obj to PBGetActivityRankMessage.PBRequest and
                // returns the result of PBGetActivityRankMessagePBRequestSerializer.Read. A null
                // obj passes the cast as a typed null, while an obj of any other unrelated type
                // throws InvalidCastException here, before Read is entered and before the reader
                // is touched.
                case 384: return rpc.PBGetActivityRankMessagePBRequestSerializer.Read((rpc.PBGetActivityRankMessage.PBRequest)obj, protoReader);
                case 385: return rpc.PBGetActivityRankMessagePBResponseSerializer.Read((rpc.PBGetActivityRankMessage.PBResponse)obj, protoReader);
                // Most message names take three adjacent keys in the order outer message,
                // PBRequest, PBResponse, as with 386, 387 and 388 here. The outer message type has
                // its own key and serializer, separate from those of its nested request and
                // response types.
                case 386: return rpc.PBGetActivityRewardMessageSerializer.Read((rpc.PBGetActivityRewardMessage)obj, protoReader);
                case 387: return rpc.PBGetActivityRewardMessagePBRequestSerializer.Read((rpc.PBGetActivityRewardMessage.PBRequest)obj, protoReader);
                case 388: return rpc.PBGetActivityRewardMessagePBResponseSerializer.Read((rpc.PBGetActivityRewardMessage.PBResponse)obj, protoReader);
                case 389: return rpc.PBGetArmyMessageSerializer.Read((rpc.PBGetArmyMessage)obj, protoReader);
                case 390: return rpc.PBGetArmyMessagePBRequestSerializer.Read((rpc.PBGetArmyMessage.PBRequest)obj, protoReader);
                case 391: return rpc.PBGetArmyMessagePBResponseSerializer.Read((rpc.PBGetArmyMessage.PBResponse)obj, protoReader);
                case 392: return rpc.PBGetBattleConfMessageSerializer.Read((rpc.PBGetBattleConfMessage)obj, protoReader);
                case 393: return rpc.PBGetBattleConfMessagePBRequestSerializer.Read((rpc.PBGetBattleConfMessage.PBRequest)obj, protoReader);
                case 394: return rpc.PBGetBattleConfMessagePBResponseSerializer.Read((rpc.PBGetBattleConfMessage.PBResponse)obj, protoReader);
                case 395: return rpc.PBGetConfMessageSerializer.Read((rpc.PBGetConfMessage)obj, protoReader);
                case 396: return rpc.PBGetConfMessagePBRequestSerializer.Read((rpc.PBGetConfMessage.PBRequest)obj, protoReader);
                case 397: return rpc.PBGetConfMessagePBResponseSerializer.Read((rpc.PBGetConfMessage.PBResponse)obj, protoReader);
                case 398: return rpc.PBGetDailyTaskRewardMessageSerializer.Read((rpc.PBGetDailyTaskRewardMessage)obj, protoReader);
                case 399: return rpc.PBGetDailyTaskRewardMessagePBRequestSerializer.Read((rpc.PBGetDailyTaskRewardMessage.PBRequest)obj, protoReader);
                case 400: return rpc.PBGetDailyTaskRewardMessagePBResponseSerializer.Read((rpc.PBGetDailyTaskRewardMessage.PBResponse)obj, protoReader);
                case 401: return rpc.PBGetFriendGiftMessageSerializer.Read((rpc.PBGetFriendGiftMessage)obj, protoReader);
                case 402: return rpc.PBGetFriendGiftMessagePBRequestSerializer.Read((rpc.PBGetFriendGiftMessage.PBRequest)obj, protoReader);
                case 403: return rpc.PBGetFriendGiftMessagePBResponseSerializer.Read((rpc.PBGetFriendGiftMessage.PBResponse)obj, protoReader);
                case 404: return rpc.PBGetHeroBaseInfoMessageSerializer.Read((rpc.PBGetHeroBaseInfoMessage)obj, protoReader);
                // PBHeroBase is a fourth nested type of PBGetHeroBaseInfoMessage, so this name
                // spans four keys, 404 to 407, and the request and response land on 406 and 407
                // instead of 405 and 406. Because of such inserts, a key cannot be worked out from
                // a type's position by counting in threes; each one must be read from its case.
                case 405: return rpc.PBGetHeroBaseInfoMessagePBHeroBaseSerializer.Read((rpc.PBGetHeroBaseInfoMessage.PBHeroBase)obj, protoReader);
                case 406: return rpc.PBGetHeroBaseInfoMessagePBRequestSerializer.Read((rpc.PBGetHeroBaseInfoMessage.PBRequest)obj, protoReader);
                case 407: return rpc.PBGetHeroBaseInfoMessagePBResponseSerializer.Read((rpc.PBGetHeroBaseInfoMessage.PBResponse)obj, protoReader);
                // The type and serializer names are spelled PBGetHeroDetial here and must match
                // that spelling exactly; the cast and the call refer to those names as they stand.
                case 408: return rpc.PBGetHeroDetialMessageSerializer.Read((rpc.PBGetHeroDetialMessage)obj, protoReader);
                case 409: return rpc.PBGetHeroDetialMessagePBRequestSerializer.Read((rpc.PBGetHeroDetialMessage.PBRequest)obj, protoReader);
                case 410: return rpc.PBGetHeroDetialMessagePBResponseSerializer.Read((rpc.PBGetHeroDetialMessage.PBResponse)obj, protoReader);
                case 411: return rpc.PBGetNewerTaskRewardMessageSerializer.Read((rpc.PBGetNewerTaskRewardMessage)obj, protoReader);
                case 412: return rpc.PBGetNewerTaskRewardMessagePBRequestSerializer.Read((rpc.PBGetNewerTaskRewardMessage.PBRequest)obj, protoReader);
                case 413: return rpc.PBGetNewerTaskRewardMessagePBResponseSerializer.Read((rpc.PBGetNewerTaskRewardMessage.PBResponse)obj, protoReader);
                case 414: return rpc.PBGetPVPTopRankMessageSerializer.Read((rpc.PBGetPVPTopRankMessage)obj, protoReader);
                case 415: return rpc.PBGetPVPTopRankMessagePBRequestSerializer.Read((rpc.PBGetPVPTopRankMessage.PBRequest)obj, protoReader);
                case 416: return rpc.PBGetPVPTopRankMessagePBResponseSerializer.Read((rpc.PBGetPVPTopRankMessage.PBResponse)obj, protoReader);
                case 417: return rpc.PBGetRaidTowerTopRankMessageSerializer.Read((rpc.PBGetRaidTowerTopRankMessage)obj, protoReader);
                case 418: return rpc.PBGetRaidTowerTopRankMessagePBRequestSerializer.Read((rpc.PBGetRaidTowerTopRankMessage.PBRequest)obj, protoReader);
                case 419: return rpc.PBGetRaidTowerTopRankMessagePBResponseSerializer.Read((rpc.PBGetRaidTowerTopRankMessage.PBResponse)obj, protoReader);
                case 420: return rpc.PBGetRandomUserMessageSerializer.Read((rpc.PBGetRandomUserMessage)obj, protoReader);
                case 421: return rpc.PBGetRandomUserMessagePBRequestSerializer.Read((rpc.PBGetRandomUserMessage.PBRequest)obj, protoReader);
                case 422: return rpc.PBGetRandomUserMessagePBResponseSerializer.Read((rpc.PBGetRandomUserMessage.PBResponse)obj, protoReader);
                // Keys 423 to 425 belong to PBGetServerListMessage, and keys 426 to 428 belong to
                // PBGetServerListMessage2, a distinct type with its own serializers. Passing an
                // object of one while using the other's key throws at the cast.
                case 423: return rpc.PBGetServerListMessageSerializer.Read((rpc.PBGetServerListMessage)obj, protoReader);
                case 424: return rpc.PBGetServerListMessagePBRequestSerializer.Read((rpc.PBGetServerListMessage.PBRequest)obj, protoReader);
                case 425: return rpc.PBGetServerListMessagePBResponseSerializer.Read((rpc.PBGetServerListMessage.PBResponse)obj, protoReader);
                case 426: return rpc.PBGetServerListMessage2Serializer.Read((rpc.PBGetServerListMessage2)obj, protoReader);
                case 427: return rpc.PBGetServerListMessage2PBRequestSerializer.Read((rpc.PBGetServerListMessage2.PBRequest)obj, protoReader);
                case 428: return rpc.PBGetServerListMessage2PBResponseSerializer.Read((rpc.PBGetServerListMessage2.PBResponse)obj, protoReader);
                case 429: return rpc.PBGetTaskRewardMessageSerializer.Read((rpc.PBGetTaskRewardMessage)obj, protoReader);
                case 430: return rpc.PBGetTaskRewardMessagePBRequestSerializer.Read((rpc.PBGetTaskRewardMessage.PBRequest)obj, protoReader);
                case 431: return rpc.PBGetTaskRewardMessagePBResponseSerializer.Read((rpc.PBGetTaskRewardMessage.PBResponse)obj, protoReader);
                case 432: return rpc.PBHelpBuildingSpeedMessageSerializer.Read((rpc.PBHelpBuildingSpeedMessage)obj, protoReader);
                case 433: return rpc.PBHelpBuildingSpeedMessagePBRequestSerializer.Read((rpc.PBHelpBuildingSpeedMessage.PBRequest)obj, protoReader);
                case 434: return rpc.PBHelpBuildingSpeedMessagePBResponseSerializer.Read((rpc.PBHelpBuildingSpeedMessage.PBResponse)obj, protoReader);
                // From 435 to 449 five hero message names each take a plain triple of outer
                // message, request and response, so for example 436 reads a
                // PBHeroBreakOutMessage.PBRequest and 449 reads a
                // PBHeroSoldierUpgradeMessage.PBResponse.
                case 435: return rpc.PBHeroBreakOutMessageSerializer.Read((rpc.PBHeroBreakOutMessage)obj, protoReader);
                case 436: return rpc.PBHeroBreakOutMessagePBRequestSerializer.Read((rpc.PBHeroBreakOutMessage.PBRequest)obj, protoReader);
                case 437: return rpc.PBHeroBreakOutMessagePBResponseSerializer.Read((rpc.PBHeroBreakOutMessage.PBResponse)obj, protoReader);
                case 438: return rpc.PBHeroCanFightMessageSerializer.Read((rpc.PBHeroCanFightMessage)obj, protoReader);
                case 439: return rpc.PBHeroCanFightMessagePBRequestSerializer.Read((rpc.PBHeroCanFightMessage.PBRequest)obj, protoReader);
                case 440: return rpc.PBHeroCanFightMessagePBResponseSerializer.Read((rpc.PBHeroCanFightMessage.PBResponse)obj, protoReader);
                case 441: return rpc.PBHeroResetMessageSerializer.Read((rpc.PBHeroResetMessage)obj, protoReader);
                case 442: return rpc.PBHeroResetMessagePBRequestSerializer.Read((rpc.PBHeroResetMessage.PBRequest)obj, protoReader);
                case 443: return rpc.PBHeroResetMessagePBResponseSerializer.Read((rpc.PBHeroResetMessage.PBResponse)obj, protoReader);
                case 444: return rpc.PBHeroSkillResetMessageSerializer.Read((rpc.PBHeroSkillResetMessage)obj, protoReader);
                case 445: return rpc.PBHeroSkillResetMessagePBRequestSerializer.Read((rpc.PBHeroSkillResetMessage.PBRequest)obj, protoReader);
                case 446: return rpc.PBHeroSkillResetMessagePBResponseSerializer.Read((rpc.PBHeroSkillResetMessage.PBResponse)obj, protoReader);
                case 447: return rpc.PBHeroSoldierUpgradeMessageSerializer.Read((rpc.PBHeroSoldierUpgradeMessage)obj, protoReader);
                case 448: return rpc.PBHeroSoldierUpgradeMessagePBRequestSerializer.Read((rpc.PBHeroSoldierUpgradeMessage.PBRequest)obj, protoReader);
                case 449: return rpc.PBHeroSoldierUpgradeMessagePBResponseSerializer.Read((rpc.PBHeroSoldierUpgradeMessage.PBResponse)obj, protoReader);
                // Keys 450 to 461 hold four instance message names in triples: fight, prepare,
                // reset and sweep, each in the order outer, request, response.
                case 450: return rpc.PBInstanceFightMessageSerializer.Read((rpc.PBInstanceFightMessage)obj, protoReader);
                case 451: return rpc.PBInstanceFightMessagePBRequestSerializer.Read((rpc.PBInstanceFightMessage.PBRequest)obj, protoReader);
                case 452: return rpc.PBInstanceFightMessagePBResponseSerializer.Read((rpc.PBInstanceFightMessage.PBResponse)obj, protoReader);
                case 453: return rpc.PBInstancePrepareMessageSerializer.Read((rpc.PBInstancePrepareMessage)obj, protoReader);
                case 454: return rpc.PBInstancePrepareMessagePBRequestSerializer.Read((rpc.PBInstancePrepareMessage.PBRequest)obj, protoReader);
                case 455: return rpc.PBInstancePrepareMessagePBResponseSerializer.Read((rpc.PBInstancePrepareMessage.PBResponse)obj, protoReader);
                case 456: return rpc.PBInstanceResetMessageSerializer.Read((rpc.PBInstanceResetMessage)obj, protoReader);
                case 457: return rpc.PBInstanceResetMessagePBRequestSerializer.Read((rpc.PBInstanceResetMessage.PBRequest)obj, protoReader);
                case 458: return rpc.PBInstanceResetMessagePBResponseSerializer.Read((rpc.PBInstanceResetMessage.PBResponse)obj, protoReader);
                case 459: return rpc.PBInstanceSweepMessageSerializer.Read((rpc.PBInstanceSweepMessage)obj, protoReader);
                case 460: return rpc.PBInstanceSweepMessagePBRequestSerializer.Read((rpc.PBInstanceSweepMessage.PBRequest)obj, protoReader);
                case 461: return rpc.PBInstanceSweepMessagePBResponseSerializer.Read((rpc.PBInstanceSweepMessage.PBResponse)obj, protoReader);
                // PBSweepReward comes after PBResponse for PBInstanceSweepMessage, so that name
                // spans 459 to 462 and the next name, PBInviteFriendMessage, starts at 463 rather
                // than 462.
                case 462: return rpc.PBInstanceSweepMessagePBSweepRewardSerializer.Read((rpc.PBInstanceSweepMessage.PBSweepReward)obj, protoReader);
                case 463: return rpc.PBInviteFriendMessageSerializer.Read((rpc.PBInviteFriendMessage)obj, protoReader);
                case 464: return rpc.PBInviteFriendMessagePBRequestSerializer.Read((rpc.PBInviteFriendMessage.PBRequest)obj, protoReader);
                case 465: return rpc.PBInviteFriendMessagePBResponseSerializer.Read((rpc.PBInviteFriendMessage.PBResponse)obj, protoReader);
                // Keys 466 to 474 cover three item message names, buy, sell and use, in plain
                // triples with the outer type first.
                case 466: return rpc.PBItemBuyMessageSerializer.Read((rpc.PBItemBuyMessage)obj, protoReader);
                case 467: return rpc.PBItemBuyMessagePBRequestSerializer.Read((rpc.PBItemBuyMessage.PBRequest)obj, protoReader);
                case 468: return rpc.PBItemBuyMessagePBResponseSerializer.Read((rpc.PBItemBuyMessage.PBResponse)obj, protoReader);
                case 469: return rpc.PBItemSellMessageSerializer.Read((rpc.PBItemSellMessage)obj, protoReader);
                case 470: return rpc.PBItemSellMessagePBRequestSerializer.Read((rpc.PBItemSellMessage.PBRequest)obj, protoReader);
                case 471: return rpc.PBItemSellMessagePBResponseSerializer.Read((rpc.PBItemSellMessage.PBResponse)obj, protoReader);
                case 472: return rpc.PBItemUseMessageSerializer.Read((rpc.PBItemUseMessage)obj, protoReader);
                case 473: return rpc.PBItemUseMessagePBRequestSerializer.Read((rpc.PBItemUseMessage.PBRequest)obj, protoReader);
                case 474: return rpc.PBItemUseMessagePBResponseSerializer.Read((rpc.PBItemUseMessage.PBResponse)obj, protoReader);
                case 475: return rpc.PBLayoutArmyMessageSerializer.Read((rpc.PBLayoutArmyMessage)obj, protoReader);
                case 476: return rpc.PBLayoutArmyMessagePBRequestSerializer.Read((rpc.PBLayoutArmyMessage.PBRequest)obj, protoReader);
                case 477: return rpc.PBLayoutArmyMessagePBResponseSerializer.Read((rpc.PBLayoutArmyMessage.PBResponse)obj, protoReader);
                case 478: return rpc.PBLevelUpBagMessageSerializer.Read((rpc.PBLevelUpBagMessage)obj, protoReader);
                case 479: return rpc.PBLevelUpBagMessagePBRequestSerializer.Read((rpc.PBLevelUpBagMessage.PBRequest)obj, protoReader);
                case 480: return rpc.PBLevelUpBagMessagePBResponseSerializer.Read((rpc.PBLevelUpBagMessage.PBResponse)obj, protoReader);
                // Key 481 reads the outer PBLoginMessage, 482 its PBRequest and 483 its
                // PBResponse, the same layout as the names around it.
                case 481: return rpc.PBLoginMessageSerializer.Read((rpc.PBLoginMessage)obj, protoReader);
                case 482: return rpc.PBLoginMessagePBRequestSerializer.Read((rpc.PBLoginMessage.PBRequest)obj, protoReader);
                case 483: return rpc.PBLoginMessagePBResponseSerializer.Read((rpc.PBLoginMessage.PBResponse)obj, protoReader);
                // PBMailOperationMessage spans four keys, 484 to 487, with key 485 placed between
                // the outer message and its request.
                case 484: return rpc.PBMailOperationMessageSerializer.Read((rpc.PBMailOperationMessage)obj, protoReader);
                // Key 485 is the one case here that calls a method of this class instead of a
                // serializer under rpc, and obj is passed on without a cast, so no
                // InvalidCastException can arise at this line for a mismatched obj. Whatever type
                // check or reading happens for this key is decided inside _485.
                case 485: return _485(obj, protoReader);
                // Because 485 sits in between, the request and response of the mail operation
                // message fall on 486 and 487, one later than a plain triple would put them.
                case 486: return rpc.PBMailOperationMessagePBRequestSerializer.Read((rpc.PBMailOperationMessage.PBRequest)obj, protoReader);
                case 487: return rpc.PBMailOperationMessagePBResponseSerializer.Read((rpc.PBMailOperationMessage.PBResponse)obj, protoReader);
                // Keys 488 to 493 cover two main hero skill message names, active and open, each
                // as outer message, request and response.
                case 488: return rpc.PBMainHeroActiveSkillMessageSerializer.Read((rpc.PBMainHeroActiveSkillMessage)obj, protoReader);
                case 489: return rpc.PBMainHeroActiveSkillMessagePBRequestSerializer.Read((rpc.PBMainHeroActiveSkillMessage.PBRequest)obj, protoReader);
                case 490: return rpc.PBMainHeroActiveSkillMessagePBResponseSerializer.Read((rpc.PBMainHeroActiveSkillMessage.PBResponse)obj, protoReader);
                case 491: return rpc.PBMainHeroOpenSkillMessageSerializer.Read((rpc.PBMainHeroOpenSkillMessage)obj, protoReader);
                case 492: return rpc.PBMainHeroOpenSkillMessagePBRequestSerializer.Read((rpc.PBMainHeroOpenSkillMessage.PBRequest)obj, protoReader);
                case 493: return rpc.PBMainHeroOpenSkillMessagePBResponseSerializer.Read((rpc.PBMainHeroOpenSkillMessage.PBResponse)obj, protoReader);
                // PBMonthCardRewardMessage takes keys 494 to 496 in the usual order.
                case 494: return rpc.PBMonthCardRewardMessageSerializer.Read((rpc.PBMonthCardRewardMessage)obj, protoReader);
                case 495: return rpc.PBMonthCardRewardMessagePBRequestSerializer.Read((rpc.PBMonthCardRewardMessage.PBRequest)obj, protoReader);
                case 496: return rpc.PBMonthCardRewardMessagePBResponseSerializer.Read((rpc.PBMonthCardRewardMessage.PBResponse)obj, protoReader);
                // From 497 to 508 four mystery message names follow in triples: auto refresh,
                // exchange, refresh and summon.
                case 497: return rpc.PBMysteryAutoRefreshMessageSerializer.Read((rpc.PBMysteryAutoRefreshMessage)obj, protoReader);
                case 498: return rpc.PBMysteryAutoRefreshMessagePBRequestSerializer.Read((rpc.PBMysteryAutoRefreshMessage.PBRequest)obj, protoReader);
                case 499: return rpc.PBMysteryAutoRefreshMessagePBResponseSerializer.Read((rpc.PBMysteryAutoRefreshMessage.PBResponse)obj, protoReader);
                case 500: return rpc.PBMysteryExchangeMessageSerializer.Read((rpc.PBMysteryExchangeMessage)obj, protoReader);
                case 501: return rpc.PBMysteryExchangeMessagePBRequestSerializer.Read((rpc.PBMysteryExchangeMessage.PBRequest)obj, protoReader);
                case 502: return rpc.PBMysteryExchangeMessagePBResponseSerializer.Read((rpc.PBMysteryExchangeMessage.PBResponse)obj, protoReader);
                case 503: return rpc.PBMysteryRefreshMessageSerializer.Read((rpc.PBMysteryRefreshMessage)obj, protoReader);
                case 504: return rpc.PBMysteryRefreshMessagePBRequestSerializer.Read((rpc.PBMysteryRefreshMessage.PBRequest)obj, protoReader);
                case 505: return rpc.PBMysteryRefreshMessagePBResponseSerializer.Read((rpc.PBMysteryRefreshMessage.PBResponse)obj, protoReader);
                case 506: return rpc.PBMysterySummonMessageSerializer.Read((rpc.PBMysterySummonMessage)obj, protoReader);
                case 507: return rpc.PBMysterySummonMessagePBRequestSerializer.Read((rpc.PBMysterySummonMessage.PBRequest)obj, protoReader);
                case 508: return rpc.PBMysterySummonMessagePBResponseSerializer.Read((rpc.PBMysterySummonMessage.PBResponse)obj, protoReader);
                // PBNewerGuideMessage holds 509 to 511, the last three keys of this range.
                case 509: return rpc.PBNewerGuideMessageSerializer.Read((rpc.PBNewerGuideMessage)obj, protoReader);
                case 510: return rpc.PBNewerGuideMessagePBRequestSerializer.Read((rpc.PBNewerGuideMessage.PBRequest)obj, protoReader);
                // 511 is the highest key handled here; a key of 512 or above falls through to the
                // default case below and is not passed to any serializer.
                case 511: return rpc.PBNewerGuideMessagePBResponseSerializer.Read((rpc.PBNewerGuideMessage.PBResponse)obj, protoReader);
                // Any key outside 384 to 511, for example 383 or 512, returns null without reading
                // from protoReader and without looking at obj, so the reader stays where it was. A
                // caller that treats null as "not handled here" can then try another lookup with
                // the same reader position.
                default: return null;
            }
		}
		#endregion
	}
}
