/*
 * Dispatches protobuf deserialization by an integer type key: Deserialize4 maps each key from 512
 * to 639 to the reader for one message type and returns what that reader produces. The protoReader
 * is handed through unchanged, so the chosen reader consumes fields from the reader's current
 * position. Keys 512 to 615 go to serializers in the rpc namespace, 616 to 630 to userconfigs, and
 * 631 to 639 to view. A few keys go to underscore-named helpers instead of a named serializer, and
 * any key outside the listed cases yields null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using ProtoBuf.Compiler;
using System.Reflection.Emit;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Takes a type key, an object to read into, and the reader positioned on that object's
        /// data, and returns the Read result for the matching type, for example key 519 casts obj
        /// to rpc.PBPromoteHeroMessage.PBRequest and returns
        /// PBPromoteHeroMessagePBRequestSerializer.Read(thatRequest, protoReader). The caller gets
        /// Read's return value, not obj itself, so code that needs the deserialized object should
        /// take the return value. A key paired with an object of some other type fails at the cast
        /// with InvalidCastException before any field is read, so the key and obj must describe the
        /// same type.
        /// </summary>
        public Object Deserialize4(int num1, Object obj, ProtoReader protoReader)
        {
			// One flat switch, one case per key and no fall-through, so adding a type means adding
			// its own case with its own cast. Renumbering a key changes which reader runs for data
			// tagged with the old number.
			switch(num1)
			{
				// The cases are ordered by key with no gaps from 512 to 639. Each outer message
				// comes first and its nested types follow it, with PBRequest just before
				// PBResponse in every pair shown.
				case 512:
					// Each case casts obj to the exact type its serializer's Read accepts. The
					// cast is what ties a key to a type, so the number and the type named here
					// have to change together.
					return rpc.PBOnSaleBuyMessageSerializer.Read((rpc.PBOnSaleBuyMessage)obj, protoReader);
				case 513:
					return rpc.PBOnSaleBuyMessagePBRequestSerializer.Read((rpc.PBOnSaleBuyMessage.PBRequest)obj, protoReader);
				case 514:
					return rpc.PBOnSaleBuyMessagePBResponseSerializer.Read((rpc.PBOnSaleBuyMessage.PBResponse)obj, protoReader);
				case 515:
					return rpc.PBPay3PartyReceiptMessageSerializer.Read((rpc.PBPay3PartyReceiptMessage)obj, protoReader);
				case 516:
					return rpc.PBPay3PartyReceiptMessagePBRequestSerializer.Read((rpc.PBPay3PartyReceiptMessage.PBRequest)obj, protoReader);
				case 517:
					return rpc.PBPay3PartyReceiptMessagePBResponseSerializer.Read((rpc.PBPay3PartyReceiptMessage.PBResponse)obj, protoReader);
				case 518:
					return rpc.PBPromoteHeroMessageSerializer.Read((rpc.PBPromoteHeroMessage)obj, protoReader);
				case 519:
					return rpc.PBPromoteHeroMessagePBRequestSerializer.Read((rpc.PBPromoteHeroMessage.PBRequest)obj, protoReader);
				case 520:
					return rpc.PBPromoteHeroMessagePBResponseSerializer.Read((rpc.PBPromoteHeroMessage.PBResponse)obj, protoReader);
				case 521:
					return rpc.PBRaidInstanceFightMessageSerializer.Read((rpc.PBRaidInstanceFightMessage)obj, protoReader);
				case 522:
					return rpc.PBRaidInstanceFightMessagePBRequestSerializer.Read((rpc.PBRaidInstanceFightMessage.PBRequest)obj, protoReader);
				case 523:
					return rpc.PBRaidInstanceFightMessagePBResponseSerializer.Read((rpc.PBRaidInstanceFightMessage.PBResponse)obj, protoReader);
				// The next line is one of the cases that calls an underscore-named method rather
				// than a serializer's Read, passing obj uncast together with the same reader. Any
				// cast or type check for this key happens inside that method.
				case 524:
					return _524(obj, protoReader);
				case 525:
					return rpc.PBRaidInstancePrepareMessageSerializer.Read((rpc.PBRaidInstancePrepareMessage)obj, protoReader);
				case 526:
					return rpc.PBRaidInstancePrepareMessagePBRequestSerializer.Read((rpc.PBRaidInstancePrepareMessage.PBRequest)obj, protoReader);
				case 527:
					return rpc.PBRaidInstancePrepareMessagePBResponseSerializer.Read((rpc.PBRaidInstancePrepareMessage.PBResponse)obj, protoReader);
				case 528:
					return rpc.PBRaidTowerFightMessageSerializer.Read((rpc.PBRaidTowerFightMessage)obj, protoReader);
				case 529:
					return rpc.PBRaidTowerFightMessagePBRequestSerializer.Read((rpc.PBRaidTowerFightMessage.PBRequest)obj, protoReader);
				case 530:
					return rpc.PBRaidTowerFightMessagePBResponseSerializer.Read((rpc.PBRaidTowerFightMessage.PBResponse)obj, protoReader);
				case 531:
					return rpc.PBRaidTowerPrepareMessageSerializer.Read((rpc.PBRaidTowerPrepareMessage)obj, protoReader);
				case 532:
					return rpc.PBRaidTowerPrepareMessagePBRequestSerializer.Read((rpc.PBRaidTowerPrepareMessage.PBRequest)obj, protoReader);
				case 533:
					return rpc.PBRaidTowerPrepareMessagePBResponseSerializer.Read((rpc.PBRaidTowerPrepareMessage.PBResponse)obj, protoReader);
				case 534:
					return rpc.PBRaidTowerSweepMessageSerializer.Read((rpc.PBRaidTowerSweepMessage)obj, protoReader);
				case 535:
					return rpc.PBRaidTowerSweepMessagePBRequestSerializer.Read((rpc.PBRaidTowerSweepMessage.PBRequest)obj, protoReader);
				case 536:
					return rpc.PBRaidTowerSweepMessagePBResponseSerializer.Read((rpc.PBRaidTowerSweepMessage.PBResponse)obj, protoReader);
				// PBTowerSweepReward sits after PBRequest and PBResponse of
				// PBRaidTowerSweepMessage, so nested types in one message do not always stop at
				// the request and response pair. Key 537 still has to be matched with this reward
				// type, not with the next message.
				case 537:
					return rpc.PBRaidTowerSweepMessagePBTowerSweepRewardSerializer.Read((rpc.PBRaidTowerSweepMessage.PBTowerSweepReward)obj, protoReader);
				case 538:
					return rpc.PBRecoverAccountMessageSerializer.Read((rpc.PBRecoverAccountMessage)obj, protoReader);
				case 539:
					return rpc.PBRecoverAccountMessagePBRequestSerializer.Read((rpc.PBRecoverAccountMessage.PBRequest)obj, protoReader);
				case 540:
					return rpc.PBRecoverAccountMessagePBResponseSerializer.Read((rpc.PBRecoverAccountMessage.PBResponse)obj, protoReader);
				case 541:
					return rpc.PBRecruitHeroMessageSerializer.Read((rpc.PBRecruitHeroMessage)obj, protoReader);
				case 542:
					return rpc.PBRecruitHeroMessagePBRequestSerializer.Read((rpc.PBRecruitHeroMessage.PBRequest)obj, protoReader);
				case 543:
					return rpc.PBRecruitHeroMessagePBResponseSerializer.Read((rpc.PBRecruitHeroMessage.PBResponse)obj, protoReader);
				case 544:
					return rpc.PBRefreshActivityMessageSerializer.Read((rpc.PBRefreshActivityMessage)obj, protoReader);
				case 545:
					return rpc.PBRefreshActivityMessagePBRequestSerializer.Read((rpc.PBRefreshActivityMessage.PBRequest)obj, protoReader);
				case 546:
					return rpc.PBRefreshActivityMessagePBResponseSerializer.Read((rpc.PBRefreshActivityMessage.PBResponse)obj, protoReader);
				case 547:
					return rpc.PBRegisterIOSNoteMessageSerializer.Read((rpc.PBRegisterIOSNoteMessage)obj, protoReader);
				case 548:
					return rpc.PBRegisterIOSNoteMessagePBRequestSerializer.Read((rpc.PBRegisterIOSNoteMessage.PBRequest)obj, protoReader);
				case 549:
					return rpc.PBRegisterIOSNoteMessagePBResponseSerializer.Read((rpc.PBRegisterIOSNoteMessage.PBResponse)obj, protoReader);
				case 550:
					return rpc.PBRegisterMessageSerializer.Read((rpc.PBRegisterMessage)obj, protoReader);
				case 551:
					return rpc.PBRegisterMessagePBRequestSerializer.Read((rpc.PBRegisterMessage.PBRequest)obj, protoReader);
				case 552:
					return rpc.PBRegisterMessagePBResponseSerializer.Read((rpc.PBRegisterMessage.PBResponse)obj, protoReader);
				case 553:
					return rpc.PBRejectInviteMessageSerializer.Read((rpc.PBRejectInviteMessage)obj, protoReader);
				case 554:
					return rpc.PBRejectInviteMessagePBRequestSerializer.Read((rpc.PBRejectInviteMessage.PBRequest)obj, protoReader);
				case 555:
					return rpc.PBRejectInviteMessagePBResponseSerializer.Read((rpc.PBRejectInviteMessage.PBResponse)obj, protoReader);
				// Key 556 reads PBResortBagMessage itself, while its PBRequest and PBResponse come
				// at 558 and 559, after the helper at 557. A new nested type under this message
				// would therefore move keys that callers already use.
				case 556:
					return rpc.PBResortBagMessageSerializer.Read((rpc.PBResortBagMessage)obj, protoReader);
				// Key 557 is handed to _557 with obj uncast. It sits between the outer
				// PBResortBagMessage and its PBRequest, so it takes a slot in that message's key
				// sequence even though no type is named here.
				case 557:
					return _557(obj, protoReader);
				case 558:
					return rpc.PBResortBagMessagePBRequestSerializer.Read((rpc.PBResortBagMessage.PBRequest)obj, protoReader);
				case 559:
					return rpc.PBResortBagMessagePBResponseSerializer.Read((rpc.PBResortBagMessage.PBResponse)obj, protoReader);
				// Key 560 goes to _560 with the same reader. It sits after
				// PBResortBagMessage.PBResponse and before PBSacrificeHeroMessage, so the key
				// order is all that links it to its neighbours.
				case 560:
					return _560(obj, protoReader);
				case 561:
					return rpc.PBSacrificeHeroMessageSerializer.Read((rpc.PBSacrificeHeroMessage)obj, protoReader);
				case 562:
					return rpc.PBSacrificeHeroMessagePBRequestSerializer.Read((rpc.PBSacrificeHeroMessage.PBRequest)obj, protoReader);
				case 563:
					return rpc.PBSacrificeHeroMessagePBResponseSerializer.Read((rpc.PBSacrificeHeroMessage.PBResponse)obj, protoReader);
				case 564:
					return rpc.PBSelectHeroMessageSerializer.Read((rpc.PBSelectHeroMessage)obj, protoReader);
				case 565:
					return rpc.PBSelectHeroMessagePBRequestSerializer.Read((rpc.PBSelectHeroMessage.PBRequest)obj, protoReader);
				case 566:
					return rpc.PBSelectHeroMessagePBResponseSerializer.Read((rpc.PBSelectHeroMessage.PBResponse)obj, protoReader);
				case 567:
					return rpc.PBSendAllianceMailMessageSerializer.Read((rpc.PBSendAllianceMailMessage)obj, protoReader);
				case 568:
					return rpc.PBSendAllianceMailMessagePBRequestSerializer.Read((rpc.PBSendAllianceMailMessage.PBRequest)obj, protoReader);
				case 569:
					return rpc.PBSendAllianceMailMessagePBResponseSerializer.Read((rpc.PBSendAllianceMailMessage.PBResponse)obj, protoReader);
				case 570:
					return rpc.PBSendClientErrorMessageSerializer.Read((rpc.PBSendClientErrorMessage)obj, protoReader);
				case 571:
					return rpc.PBSendClientErrorMessagePBRequestSerializer.Read((rpc.PBSendClientErrorMessage.PBRequest)obj, protoReader);
				case 572:
					return rpc.PBSendClientErrorMessagePBResponseSerializer.Read((rpc.PBSendClientErrorMessage.PBResponse)obj, protoReader);
				case 573:
					return rpc.PBSendMailMessageSerializer.Read((rpc.PBSendMailMessage)obj, protoReader);
				case 574:
					return rpc.PBSendMailMessagePBRequestSerializer.Read((rpc.PBSendMailMessage.PBRequest)obj, protoReader);
				case 575:
					return rpc.PBSendMailMessagePBResponseSerializer.Read((rpc.PBSendMailMessage.PBResponse)obj, protoReader);
				case 576:
					return rpc.PBSetNameMessageSerializer.Read((rpc.PBSetNameMessage)obj, protoReader);
				case 577:
					return rpc.PBSetNameMessagePBRequestSerializer.Read((rpc.PBSetNameMessage.PBRequest)obj, protoReader);
				case 578:
					return rpc.PBSetNameMessagePBResponseSerializer.Read((rpc.PBSetNameMessage.PBResponse)obj, protoReader);
				case 579:
					return rpc.PBSetNameUseMojoMessageSerializer.Read((rpc.PBSetNameUseMojoMessage)obj, protoReader);
				case 580:
					return rpc.PBSetNameUseMojoMessagePBRequestSerializer.Read((rpc.PBSetNameUseMojoMessage.PBRequest)obj, protoReader);
				case 581:
					return rpc.PBSetNameUseMojoMessagePBResponseSerializer.Read((rpc.PBSetNameUseMojoMessage.PBResponse)obj, protoReader);
				case 582:
					return rpc.PBSSOCreateAllianceMessageSerializer.Read((rpc.PBSSOCreateAllianceMessage)obj, protoReader);
				case 583:
					return rpc.PBSSOCreateAllianceMessagePBRequestSerializer.Read((rpc.PBSSOCreateAllianceMessage.PBRequest)obj, protoReader);
				case 584:
					return rpc.PBSSOCreateAllianceMessagePBResponseSerializer.Read((rpc.PBSSOCreateAllianceMessage.PBResponse)obj, protoReader);
				case 585:
					return rpc.PBStarChestOpenMessageSerializer.Read((rpc.PBStarChestOpenMessage)obj, protoReader);
				case 586:
					return rpc.PBStarChestOpenMessagePBRequestSerializer.Read((rpc.PBStarChestOpenMessage.PBRequest)obj, protoReader);
				case 587:
					return rpc.PBStarChestOpenMessagePBResponseSerializer.Read((rpc.PBStarChestOpenMessage.PBResponse)obj, protoReader);
				case 588:
					return rpc.PBSyncMessageSerializer.Read((rpc.PBSyncMessage)obj, protoReader);
				case 589:
					return rpc.PBSyncMessagePBRequestSerializer.Read((rpc.PBSyncMessage.PBRequest)obj, protoReader);
				case 590:
					return rpc.PBSyncMessagePBResponseSerializer.Read((rpc.PBSyncMessage.PBResponse)obj, protoReader);
				case 591:
					return rpc.PBSyncStaminaMessageSerializer.Read((rpc.PBSyncStaminaMessage)obj, protoReader);
				case 592:
					return rpc.PBSyncStaminaMessagePBRequestSerializer.Read((rpc.PBSyncStaminaMessage.PBRequest)obj, protoReader);
				case 593:
					return rpc.PBSyncStaminaMessagePBResponseSerializer.Read((rpc.PBSyncStaminaMessage.PBResponse)obj, protoReader);
				case 594:
					return rpc.PBSynthesisArtifactMessageSerializer.Read((rpc.PBSynthesisArtifactMessage)obj, protoReader);
				case 595:
					return rpc.PBSynthesisArtifactMessagePBRequestSerializer.Read((rpc.PBSynthesisArtifactMessage.PBRequest)obj, protoReader);
				case 596:
					return rpc.PBSynthesisArtifactMessagePBResponseSerializer.Read((rpc.PBSynthesisArtifactMessage.PBResponse)obj, protoReader);
				case 597:
					return rpc.PBSynthesisEquipMessageSerializer.Read((rpc.PBSynthesisEquipMessage)obj, protoReader);
				case 598:
					return rpc.PBSynthesisEquipMessagePBRequestSerializer.Read((rpc.PBSynthesisEquipMessage.PBRequest)obj, protoReader);
				case 599:
					return rpc.PBSynthesisEquipMessagePBResponseSerializer.Read((rpc.PBSynthesisEquipMessage.PBResponse)obj, protoReader);
				case 600:
					return rpc.PBUnEquipHeroMessageSerializer.Read((rpc.PBUnEquipHeroMessage)obj, protoReader);
				case 601:
					return rpc.PBUnEquipHeroMessagePBRequestSerializer.Read((rpc.PBUnEquipHeroMessage.PBRequest)obj, protoReader);
				case 602:
					return rpc.PBUnEquipHeroMessagePBResponseSerializer.Read((rpc.PBUnEquipHeroMessage.PBResponse)obj, protoReader);
				case 603:
					return rpc.PBUseGoldenFingerMessageSerializer.Read((rpc.PBUseGoldenFingerMessage)obj, protoReader);
				// Key 604 is PBGoldInfo, nested in PBUseGoldenFingerMessage and placed before that
				// message's PBRequest at 605 and PBResponse at 606. Its key therefore falls
				// between the outer message at 603 and the request, not after the response.
				case 604:
					return rpc.PBUseGoldenFingerMessagePBGoldInfoSerializer.Read((rpc.PBUseGoldenFingerMessage.PBGoldInfo)obj, protoReader);
				case 605:
					return rpc.PBUseGoldenFingerMessagePBRequestSerializer.Read((rpc.PBUseGoldenFingerMessage.PBRequest)obj, protoReader);
				case 606:
					return rpc.PBUseGoldenFingerMessagePBResponseSerializer.Read((rpc.PBUseGoldenFingerMessage.PBResponse)obj, protoReader);
				case 607:
					return rpc.PBUseMasteryItemMessageSerializer.Read((rpc.PBUseMasteryItemMessage)obj, protoReader);
				case 608:
					return rpc.PBUseMasteryItemMessagePBRequestSerializer.Read((rpc.PBUseMasteryItemMessage.PBRequest)obj, protoReader);
				case 609:
					return rpc.PBUseMasteryItemMessagePBResponseSerializer.Read((rpc.PBUseMasteryItemMessage.PBResponse)obj, protoReader);
				case 610:
					return rpc.PBVisitArmyLayoutMessageSerializer.Read((rpc.PBVisitArmyLayoutMessage)obj, protoReader);
				case 611:
					return rpc.PBVisitArmyLayoutMessagePBRequestSerializer.Read((rpc.PBVisitArmyLayoutMessage.PBRequest)obj, protoReader);
				case 612:
					return rpc.PBVisitArmyLayoutMessagePBResponseSerializer.Read((rpc.PBVisitArmyLayoutMessage.PBResponse)obj, protoReader);
				case 613:
					return rpc.PBVisitUserMessageSerializer.Read((rpc.PBVisitUserMessage)obj, protoReader);
				case 614:
					return rpc.PBVisitUserMessagePBRequestSerializer.Read((rpc.PBVisitUserMessage.PBRequest)obj, protoReader);
				case 615:
					return rpc.PBVisitUserMessagePBResponseSerializer.Read((rpc.PBVisitUserMessage.PBResponse)obj, protoReader);
				// From here on the keys leave the rpc namespace. Keys 616 to 630 name types in
				// userconfigs, and the cast and serializer must both come from that namespace for
				// the key to resolve.
				case 616:
					return userconfigs.PBActivityConfSerializer.Read((userconfigs.PBActivityConf)obj, protoReader);
				// Key 617 is passed to _617 between PBActivityConf at 616 and
				// PBActivityConf.PBEntry at 618. No type is cast in this switch, so the method
				// receives obj exactly as the caller gave it.
				case 617:
					return _617(obj, protoReader);
				case 618:
					return userconfigs.PBActivityConfPBEntrySerializer.Read((userconfigs.PBActivityConf.PBEntry)obj, protoReader);
				case 619:
					return userconfigs.PBActivityRuleConfSerializer.Read((userconfigs.PBActivityRuleConf)obj, protoReader);
				case 620:
					return userconfigs.PBActivityRuleExtraConfSerializer.Read((userconfigs.PBActivityRuleExtraConf)obj, protoReader);
				case 621:
					return userconfigs.PBGiftpackageConfSerializer.Read((userconfigs.PBGiftpackageConf)obj, protoReader);
				case 622:
					return userconfigs.PBMailConfSerializer.Read((userconfigs.PBMailConf)obj, protoReader);
				// Key 623 goes to _623, between PBMailConf at 622 and PBMailLanguageConf at 624.
				// The reader is shared, so whatever _623 consumes from it is gone for the caller.
				case 623:
					return _623(obj, protoReader);
				case 624:
					return userconfigs.PBMailLanguageConfSerializer.Read((userconfigs.PBMailLanguageConf)obj, protoReader);
				case 625:
					return userconfigs.PBMojoConfSerializer.Read((userconfigs.PBMojoConf)obj, protoReader);
				case 626:
					return userconfigs.PBMojoPriceConfSerializer.Read((userconfigs.PBMojoPriceConf)obj, protoReader);
				// Keys 627, 628 and 629 each go to their own underscore-named method, one after
				// another. All three pass obj uncast with the same protoReader, and each returns
				// that method's result directly.
				case 627:
					return _627(obj, protoReader);
				case 628:
					return _628(obj, protoReader);
				case 629:
					return _629(obj, protoReader);
				// Key 630 closes the userconfigs range. The next key switches to the view
				// namespace.
				case 630:
					return userconfigs.PBMysterySummonConfSerializer.Read((userconfigs.PBMysterySummonConf)obj, protoReader);
				// Keys 631 to 639 name types in the view namespace. Key 633 reads PBBattleHero,
				// nested in PBBattleResultMessage, right after its outer type at 632.
				case 631:
					return view.PBAllianceWarStatusSerializer.Read((view.PBAllianceWarStatus)obj, protoReader);
				case 632:
					return view.PBBattleResultMessageSerializer.Read((view.PBBattleResultMessage)obj, protoReader);
				case 633:
					return view.PBBattleResultMessagePBBattleHeroSerializer.Read((view.PBBattleResultMessage.PBBattleHero)obj, protoReader);
				case 634:
					return view.PBBattleSummaryMessageSerializer.Read((view.PBBattleSummaryMessage)obj, protoReader);
				case 635:
					return view.PBViewActivityRankSerializer.Read((view.PBViewActivityRank)obj, protoReader);
				case 636:
					return view.PBViewAllianceSerializer.Read((view.PBViewAlliance)obj, protoReader);
				// Key 637 goes to _637, between PBViewAlliance at 636 and PBViewAllianceInstance
				// at 638. As with the other helper cases, the key alone picks the method.
				case 637:
					return _637(obj, protoReader);
				case 638:
					return view.PBViewAllianceInstanceSerializer.Read((view.PBViewAllianceInstance)obj, protoReader);
				// Key 639, the highest key this switch handles, goes to _639 with obj uncast and
				// the shared reader.
				case 639:
					return _639(obj, protoReader);
				// Any key without a case, including anything below 512 or above 639, returns null
				// without touching obj or protoReader. No field is read in that path, so the
				// reader stays where the caller left it.
				default:
					return null;
			}
        }
    }
}
