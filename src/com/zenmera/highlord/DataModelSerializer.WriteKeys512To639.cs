/*
 * Writes one protobuf value for any type key from 512 through 639 by handing it to the static
 * Write method of the serializer that matches the key. The caller passes the key, the boxed value
 * and an open ProtoWriter. The method finds the case for the key, casts the object to that key's
 * type and passes both the object and the writer to the serializer, which writes the fields. No
 * state is kept here, so each call stands alone, and the writer's position and nesting stay with
 * the caller and the serializer. Message classes are cast by reference, while enum keys first
 * unbox an int and then convert it.
 */
namespace com.zenmera.highlord {
    using ProtoBuf;

    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        
        /// <summary>
        /// Has no return value; its only effect is whatever the chosen serializer writes to
        /// protoWriter. num1 picks the target type. obj must be an instance of that type, or, for
        /// enum keys, a boxed value whose underlying type is int. Otherwise the cast in the chosen
        /// case throws InvalidCastException before any serializer runs, so a bad pairing is never
        /// half written by this method.
        /// </summary>
        public void Serialize4(int num1, object obj, ProtoBuf.ProtoWriter protoWriter)
        {
            // The switch has no default branch. A key outside 512 to 639 leaves the method without
            // writing or throwing: num1 = 511 or num1 = 640 returns at once and protoWriter is
            // untouched. Inside the range the keys are consecutive with one case each, 639 - 512 +
            // 1 = 128 cases, so every value from 512 to 639 reaches exactly one serializer.
            switch (num1)
            {
                // Most rpc types come as a triple: the outer message, then its nested PBRequest,
                // then its nested PBResponse on the next two keys. Here 512, 513 and 514 map to
                // the on-sale-buy message, its request and its response. The key and the cast in
                // each case must name the same type, because nothing else in this method links
                // them.
                case 512:
                    // This is a reference cast. If obj is an instance of an unrelated class, the
                    // cast throws InvalidCastException and the serializer never runs, so a
                    // mismatched key stops the write instead of encoding the wrong layout.
                    rpc.PBOnSaleBuyMessageSerializer.Write(((rpc.PBOnSaleBuyMessage)(obj)), protoWriter);
                    break;
                case 513:
                    rpc.PBOnSaleBuyMessagePBRequestSerializer.Write(((rpc.PBOnSaleBuyMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 514:
                    rpc.PBOnSaleBuyMessagePBResponseSerializer.Write(((rpc.PBOnSaleBuyMessage.PBResponse)(obj)), protoWriter);
                    break;
                // Keys 515 to 517 follow the same message, request, response triple. The
                // serializer is chosen from num1 alone, never by looking at obj, so a response
                // object must arrive with key 517 for the response serializer to write it.
                case 515:
                    rpc.PBPay3PartyReceiptMessageSerializer.Write(((rpc.PBPay3PartyReceiptMessage)(obj)), protoWriter);
                    break;
                case 516:
                    rpc.PBPay3PartyReceiptMessagePBRequestSerializer.Write(((rpc.PBPay3PartyReceiptMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 517:
                    rpc.PBPay3PartyReceiptMessagePBResponseSerializer.Write(((rpc.PBPay3PartyReceiptMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 518:
                    rpc.PBPromoteHeroMessageSerializer.Write(((rpc.PBPromoteHeroMessage)(obj)), protoWriter);
                    break;
                case 519:
                    rpc.PBPromoteHeroMessagePBRequestSerializer.Write(((rpc.PBPromoteHeroMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 520:
                    rpc.PBPromoteHeroMessagePBResponseSerializer.Write(((rpc.PBPromoteHeroMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 521:
                    rpc.PBRaidInstanceFightMessageSerializer.Write(((rpc.PBRaidInstanceFightMessage)(obj)), protoWriter);
                    break;
                case 522:
                    rpc.PBRaidInstanceFightMessagePBRequestSerializer.Write(((rpc.PBRaidInstanceFightMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 523:
                    rpc.PBRaidInstanceFightMessagePBResponseSerializer.Write(((rpc.PBRaidInstanceFightMessage.PBResponse)(obj)), protoWriter);
                    break;
                // Extra nested types break the triple pattern. The raid-instance-fight group takes
                // four keys, 521 to 524, because its nested result enum comes after the response.
                // The next group therefore starts at 525 rather than 524.
                case 524:
                    // Enum keys unbox obj as int and then convert that int to the enum type.
                    // Unboxing succeeds only when the boxed value has int as its own or underlying
                    // type. A boxed long throws InvalidCastException, and a null obj throws
                    // NullReferenceException here. A boxed value of any other int-based enum
                    // unboxes without complaint, so the underlying type is the only thing this
                    // line checks.
                    rpc.PBRaidInstanceFightMessagePBResultTypeSerializer.Write(((rpc.PBRaidInstanceFightMessage.PBResultType)((int)(obj))), protoWriter);
                    break;
                case 525:
                    rpc.PBRaidInstancePrepareMessageSerializer.Write(((rpc.PBRaidInstancePrepareMessage)(obj)), protoWriter);
                    break;
                case 526:
                    rpc.PBRaidInstancePrepareMessagePBRequestSerializer.Write(((rpc.PBRaidInstancePrepareMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 527:
                    rpc.PBRaidInstancePrepareMessagePBResponseSerializer.Write(((rpc.PBRaidInstancePrepareMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 528:
                    // The raid-tower groups run back to back: fight on 528 to 530, prepare on 531
                    // to 533 and sweep from 534. The sweep group is one key longer than the other
                    // two because of its reward class.
                    rpc.PBRaidTowerFightMessageSerializer.Write(((rpc.PBRaidTowerFightMessage)(obj)), protoWriter);
                    break;
                case 529:
                    rpc.PBRaidTowerFightMessagePBRequestSerializer.Write(((rpc.PBRaidTowerFightMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 530:
                    rpc.PBRaidTowerFightMessagePBResponseSerializer.Write(((rpc.PBRaidTowerFightMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 531:
                    rpc.PBRaidTowerPrepareMessageSerializer.Write(((rpc.PBRaidTowerPrepareMessage)(obj)), protoWriter);
                    break;
                case 532:
                    rpc.PBRaidTowerPrepareMessagePBRequestSerializer.Write(((rpc.PBRaidTowerPrepareMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 533:
                    rpc.PBRaidTowerPrepareMessagePBResponseSerializer.Write(((rpc.PBRaidTowerPrepareMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 534:
                    rpc.PBRaidTowerSweepMessageSerializer.Write(((rpc.PBRaidTowerSweepMessage)(obj)), protoWriter);
                    break;
                case 535:
                    rpc.PBRaidTowerSweepMessagePBRequestSerializer.Write(((rpc.PBRaidTowerSweepMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 536:
                    rpc.PBRaidTowerSweepMessagePBResponseSerializer.Write(((rpc.PBRaidTowerSweepMessage.PBResponse)(obj)), protoWriter);
                    break;
                // This is the sweep group's fourth member. The nested tower-sweep reward class
                // sits after the response at 537, so the recover-account triple begins at 538.
                case 537:
                    rpc.PBRaidTowerSweepMessagePBTowerSweepRewardSerializer.Write(((rpc.PBRaidTowerSweepMessage.PBTowerSweepReward)(obj)), protoWriter);
                    break;
                case 538:
                    rpc.PBRecoverAccountMessageSerializer.Write(((rpc.PBRecoverAccountMessage)(obj)), protoWriter);
                    break;
                case 539:
                    rpc.PBRecoverAccountMessagePBRequestSerializer.Write(((rpc.PBRecoverAccountMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 540:
                    rpc.PBRecoverAccountMessagePBResponseSerializer.Write(((rpc.PBRecoverAccountMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 541:
                    rpc.PBRecruitHeroMessageSerializer.Write(((rpc.PBRecruitHeroMessage)(obj)), protoWriter);
                    break;
                case 542:
                    rpc.PBRecruitHeroMessagePBRequestSerializer.Write(((rpc.PBRecruitHeroMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 543:
                    rpc.PBRecruitHeroMessagePBResponseSerializer.Write(((rpc.PBRecruitHeroMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 544:
                    rpc.PBRefreshActivityMessageSerializer.Write(((rpc.PBRefreshActivityMessage)(obj)), protoWriter);
                    break;
                case 545:
                    rpc.PBRefreshActivityMessagePBRequestSerializer.Write(((rpc.PBRefreshActivityMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 546:
                    rpc.PBRefreshActivityMessagePBResponseSerializer.Write(((rpc.PBRefreshActivityMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 547:
                    rpc.PBRegisterIOSNoteMessageSerializer.Write(((rpc.PBRegisterIOSNoteMessage)(obj)), protoWriter);
                    break;
                case 548:
                    rpc.PBRegisterIOSNoteMessagePBRequestSerializer.Write(((rpc.PBRegisterIOSNoteMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 549:
                    rpc.PBRegisterIOSNoteMessagePBResponseSerializer.Write(((rpc.PBRegisterIOSNoteMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 550:
                    rpc.PBRegisterMessageSerializer.Write(((rpc.PBRegisterMessage)(obj)), protoWriter);
                    break;
                case 551:
                    rpc.PBRegisterMessagePBRequestSerializer.Write(((rpc.PBRegisterMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 552:
                    rpc.PBRegisterMessagePBResponseSerializer.Write(((rpc.PBRegisterMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 553:
                    rpc.PBRejectInviteMessageSerializer.Write(((rpc.PBRejectInviteMessage)(obj)), protoWriter);
                    break;
                case 554:
                    rpc.PBRejectInviteMessagePBRequestSerializer.Write(((rpc.PBRejectInviteMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 555:
                    rpc.PBRejectInviteMessagePBResponseSerializer.Write(((rpc.PBRejectInviteMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 556:
                    rpc.PBResortBagMessageSerializer.Write(((rpc.PBResortBagMessage)(obj)), protoWriter);
                    break;
                case 557:
                    // The nested Category enum sits between the resort-bag message at 556 and its
                    // request at 558, not after the response. This group's order is therefore
                    // message, Category, PBRequest, PBResponse. Across the shown cases, nested
                    // types follow their outer type in name order, which puts Category before
                    // PBRequest and PBResultType after PBResponse.
                    rpc.PBResortBagMessageCategorySerializer.Write(((rpc.PBResortBagMessage.Category)((int)(obj))), protoWriter);
                    break;
                case 558:
                    rpc.PBResortBagMessagePBRequestSerializer.Write(((rpc.PBResortBagMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 559:
                    rpc.PBResortBagMessagePBResponseSerializer.Write(((rpc.PBResortBagMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 560:
                    // The top-level PBResultType at 560 is a different enum from the
                    // raid-instance-fight PBResultType at 524. Both cases unbox to int first, so a
                    // boxed value of either enum passes either case without error. The key alone
                    // decides which serializer writes it, and the two must not be swapped.
                    rpc.PBResultTypeSerializer.Write(((rpc.PBResultType)((int)(obj))), protoWriter);
                    break;
                case 561:
                    rpc.PBSacrificeHeroMessageSerializer.Write(((rpc.PBSacrificeHeroMessage)(obj)), protoWriter);
                    break;
                case 562:
                    rpc.PBSacrificeHeroMessagePBRequestSerializer.Write(((rpc.PBSacrificeHeroMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 563:
                    rpc.PBSacrificeHeroMessagePBResponseSerializer.Write(((rpc.PBSacrificeHeroMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 564:
                    rpc.PBSelectHeroMessageSerializer.Write(((rpc.PBSelectHeroMessage)(obj)), protoWriter);
                    break;
                case 565:
                    rpc.PBSelectHeroMessagePBRequestSerializer.Write(((rpc.PBSelectHeroMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 566:
                    rpc.PBSelectHeroMessagePBResponseSerializer.Write(((rpc.PBSelectHeroMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 567:
                    rpc.PBSendAllianceMailMessageSerializer.Write(((rpc.PBSendAllianceMailMessage)(obj)), protoWriter);
                    break;
                case 568:
                    rpc.PBSendAllianceMailMessagePBRequestSerializer.Write(((rpc.PBSendAllianceMailMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 569:
                    rpc.PBSendAllianceMailMessagePBResponseSerializer.Write(((rpc.PBSendAllianceMailMessage.PBResponse)(obj)), protoWriter);
                    break;
                // The three send groups take 567 to 575 in name order: alliance mail, client
                // error, plain mail. Each is a plain triple with no extra nested types.
                case 570:
                    rpc.PBSendClientErrorMessageSerializer.Write(((rpc.PBSendClientErrorMessage)(obj)), protoWriter);
                    break;
                case 571:
                    rpc.PBSendClientErrorMessagePBRequestSerializer.Write(((rpc.PBSendClientErrorMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 572:
                    rpc.PBSendClientErrorMessagePBResponseSerializer.Write(((rpc.PBSendClientErrorMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 573:
                    rpc.PBSendMailMessageSerializer.Write(((rpc.PBSendMailMessage)(obj)), protoWriter);
                    break;
                case 574:
                    rpc.PBSendMailMessagePBRequestSerializer.Write(((rpc.PBSendMailMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 575:
                    rpc.PBSendMailMessagePBResponseSerializer.Write(((rpc.PBSendMailMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 576:
                    rpc.PBSetNameMessageSerializer.Write(((rpc.PBSetNameMessage)(obj)), protoWriter);
                    break;
                case 577:
                    rpc.PBSetNameMessagePBRequestSerializer.Write(((rpc.PBSetNameMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 578:
                    rpc.PBSetNameMessagePBResponseSerializer.Write(((rpc.PBSetNameMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 579:
                    rpc.PBSetNameUseMojoMessageSerializer.Write(((rpc.PBSetNameUseMojoMessage)(obj)), protoWriter);
                    break;
                case 580:
                    rpc.PBSetNameUseMojoMessagePBRequestSerializer.Write(((rpc.PBSetNameUseMojoMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 581:
                    rpc.PBSetNameUseMojoMessagePBResponseSerializer.Write(((rpc.PBSetNameUseMojoMessage.PBResponse)(obj)), protoWriter);
                    break;
                // The SSO group lands after both set-name groups and before star-chest. In the
                // shown cases the name order ignores letter case, so this name sorts as lower-case
                // letters between the set-name groups and star-chest.
                case 582:
                    rpc.PBSSOCreateAllianceMessageSerializer.Write(((rpc.PBSSOCreateAllianceMessage)(obj)), protoWriter);
                    break;
                case 583:
                    rpc.PBSSOCreateAllianceMessagePBRequestSerializer.Write(((rpc.PBSSOCreateAllianceMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 584:
                    rpc.PBSSOCreateAllianceMessagePBResponseSerializer.Write(((rpc.PBSSOCreateAllianceMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 585:
                    rpc.PBStarChestOpenMessageSerializer.Write(((rpc.PBStarChestOpenMessage)(obj)), protoWriter);
                    break;
                case 586:
                    rpc.PBStarChestOpenMessagePBRequestSerializer.Write(((rpc.PBStarChestOpenMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 587:
                    rpc.PBStarChestOpenMessagePBResponseSerializer.Write(((rpc.PBStarChestOpenMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 588:
                    // The sync message and the sync-stamina message are separate groups on 588 to
                    // 590 and 591 to 593. Their request and response types are distinct nested
                    // classes, so each needs its own key.
                    rpc.PBSyncMessageSerializer.Write(((rpc.PBSyncMessage)(obj)), protoWriter);
                    break;
                case 589:
                    rpc.PBSyncMessagePBRequestSerializer.Write(((rpc.PBSyncMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 590:
                    rpc.PBSyncMessagePBResponseSerializer.Write(((rpc.PBSyncMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 591:
                    rpc.PBSyncStaminaMessageSerializer.Write(((rpc.PBSyncStaminaMessage)(obj)), protoWriter);
                    break;
                case 592:
                    rpc.PBSyncStaminaMessagePBRequestSerializer.Write(((rpc.PBSyncStaminaMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 593:
                    rpc.PBSyncStaminaMessagePBResponseSerializer.Write(((rpc.PBSyncStaminaMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 594:
                    rpc.PBSynthesisArtifactMessageSerializer.Write(((rpc.PBSynthesisArtifactMessage)(obj)), protoWriter);
                    break;
                case 595:
                    rpc.PBSynthesisArtifactMessagePBRequestSerializer.Write(((rpc.PBSynthesisArtifactMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 596:
                    rpc.PBSynthesisArtifactMessagePBResponseSerializer.Write(((rpc.PBSynthesisArtifactMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 597:
                    rpc.PBSynthesisEquipMessageSerializer.Write(((rpc.PBSynthesisEquipMessage)(obj)), protoWriter);
                    break;
                case 598:
                    rpc.PBSynthesisEquipMessagePBRequestSerializer.Write(((rpc.PBSynthesisEquipMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 599:
                    rpc.PBSynthesisEquipMessagePBResponseSerializer.Write(((rpc.PBSynthesisEquipMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 600:
                    rpc.PBUnEquipHeroMessageSerializer.Write(((rpc.PBUnEquipHeroMessage)(obj)), protoWriter);
                    break;
                case 601:
                    rpc.PBUnEquipHeroMessagePBRequestSerializer.Write(((rpc.PBUnEquipHeroMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 602:
                    rpc.PBUnEquipHeroMessagePBResponseSerializer.Write(((rpc.PBUnEquipHeroMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 603:
                    rpc.PBUseGoldenFingerMessageSerializer.Write(((rpc.PBUseGoldenFingerMessage)(obj)), protoWriter);
                    break;
                case 604:
                    // The nested gold-info class takes 604, ahead of the request at 605, again by
                    // name order. This makes the golden-finger group four keys long, from 603 to
                    // 606.
                    rpc.PBUseGoldenFingerMessagePBGoldInfoSerializer.Write(((rpc.PBUseGoldenFingerMessage.PBGoldInfo)(obj)), protoWriter);
                    break;
                case 605:
                    rpc.PBUseGoldenFingerMessagePBRequestSerializer.Write(((rpc.PBUseGoldenFingerMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 606:
                    rpc.PBUseGoldenFingerMessagePBResponseSerializer.Write(((rpc.PBUseGoldenFingerMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 607:
                    rpc.PBUseMasteryItemMessageSerializer.Write(((rpc.PBUseMasteryItemMessage)(obj)), protoWriter);
                    break;
                case 608:
                    rpc.PBUseMasteryItemMessagePBRequestSerializer.Write(((rpc.PBUseMasteryItemMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 609:
                    rpc.PBUseMasteryItemMessagePBResponseSerializer.Write(((rpc.PBUseMasteryItemMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 610:
                    // The two visit groups, 610 to 612 and 613 to 615, close the rpc namespace.
                    // The next key moves to another namespace with no gap.
                    rpc.PBVisitArmyLayoutMessageSerializer.Write(((rpc.PBVisitArmyLayoutMessage)(obj)), protoWriter);
                    break;
                case 611:
                    rpc.PBVisitArmyLayoutMessagePBRequestSerializer.Write(((rpc.PBVisitArmyLayoutMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 612:
                    rpc.PBVisitArmyLayoutMessagePBResponseSerializer.Write(((rpc.PBVisitArmyLayoutMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 613:
                    rpc.PBVisitUserMessageSerializer.Write(((rpc.PBVisitUserMessage)(obj)), protoWriter);
                    break;
                case 614:
                    rpc.PBVisitUserMessagePBRequestSerializer.Write(((rpc.PBVisitUserMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 615:
                    rpc.PBVisitUserMessagePBResponseSerializer.Write(((rpc.PBVisitUserMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 616:
                    // From 616 the cases move from rpc to the userconfigs namespace. The key
                    // sequence continues without a break, so a namespace boundary does not affect
                    // the numbering in this method.
                    userconfigs.PBActivityConfSerializer.Write(((userconfigs.PBActivityConf)(obj)), protoWriter);
                    break;
                case 617:
                    // The activity type is an enum nested in the activity config. Like every enum
                    // case here it unboxes an int, so obj must be a boxed int-based value and
                    // never the config object itself, which would throw at the unbox.
                    userconfigs.PBActivityConfPBActivityTypeSerializer.Write(((userconfigs.PBActivityConf.PBActivityType)((int)(obj))), protoWriter);
                    break;
                case 618:
                    userconfigs.PBActivityConfPBEntrySerializer.Write(((userconfigs.PBActivityConf.PBEntry)(obj)), protoWriter);
                    break;
                case 619:
                    userconfigs.PBActivityRuleConfSerializer.Write(((userconfigs.PBActivityRuleConf)(obj)), protoWriter);
                    break;
                case 620:
                    userconfigs.PBActivityRuleExtraConfSerializer.Write(((userconfigs.PBActivityRuleExtraConf)(obj)), protoWriter);
                    break;
                case 621:
                    // Keys 619 to 622 are standalone config classes with no nested types listed.
                    // Each one takes a single key, so the triple spacing of the rpc groups does
                    // not apply here.
                    userconfigs.PBGiftpackageConfSerializer.Write(((userconfigs.PBGiftpackageConf)(obj)), protoWriter);
                    break;
                case 622:
                    userconfigs.PBMailConfSerializer.Write(((userconfigs.PBMailConf)(obj)), protoWriter);
                    break;
                case 623:
                    // This is a top-level enum in userconfigs. It goes through the same int unbox
                    // and conversion as the nested enums, so it follows the same rules for null
                    // and for a boxed value of the wrong width.
                    userconfigs.PBMailDataTypeConfSerializer.Write(((userconfigs.PBMailDataTypeConf)((int)(obj))), protoWriter);
                    break;
                case 624:
                    userconfigs.PBMailLanguageConfSerializer.Write(((userconfigs.PBMailLanguageConf)(obj)), protoWriter);
                    break;
                case 625:
                    userconfigs.PBMojoConfSerializer.Write(((userconfigs.PBMojoConf)(obj)), protoWriter);
                    break;
                case 626:
                    userconfigs.PBMojoPriceConfSerializer.Write(((userconfigs.PBMojoPriceConf)(obj)), protoWriter);
                    break;
                case 627:
                    // The mojo price config owns three nested enums on keys 627, 628 and 629, each
                    // unboxed from int. A boxed currency code sent with key 628 is written through
                    // the pay-method serializer without an exception, because only the int unbox
                    // is checked.
                    userconfigs.PBMojoPriceConfPBCurrencyCodeSerializer.Write(((userconfigs.PBMojoPriceConf.PBCurrencyCode)((int)(obj))), protoWriter);
                    break;
                case 628:
                    userconfigs.PBMojoPriceConfPBPayMethodSerializer.Write(((userconfigs.PBMojoPriceConf.PBPayMethod)((int)(obj))), protoWriter);
                    break;
                case 629:
                    userconfigs.PBMojoPriceConfPBPaySubmethodSerializer.Write(((userconfigs.PBMojoPriceConf.PBPaySubmethod)((int)(obj))), protoWriter);
                    break;
                case 630:
                    userconfigs.PBMysterySummonConfSerializer.Write(((userconfigs.PBMysterySummonConf)(obj)), protoWriter);
                    break;
                case 631:
                    // From 631 the keys cover the view namespace, continuing straight on from the
                    // last userconfigs key at 630.
                    view.PBAllianceWarStatusSerializer.Write(((view.PBAllianceWarStatus)(obj)), protoWriter);
                    break;
                case 632:
                    view.PBBattleResultMessageSerializer.Write(((view.PBBattleResultMessage)(obj)), protoWriter);
                    break;
                case 633:
                    // The battle-hero class nested in the battle result takes 633. This puts the
                    // battle summary at 634 instead of directly after the result at 632.
                    view.PBBattleResultMessagePBBattleHeroSerializer.Write(((view.PBBattleResultMessage.PBBattleHero)(obj)), protoWriter);
                    break;
                case 634:
                    view.PBBattleSummaryMessageSerializer.Write(((view.PBBattleSummaryMessage)(obj)), protoWriter);
                    break;
                case 635:
                    view.PBViewActivityRankSerializer.Write(((view.PBViewActivityRank)(obj)), protoWriter);
                    break;
                case 636:
                    view.PBViewAllianceSerializer.Write(((view.PBViewAlliance)(obj)), protoWriter);
                    break;
                case 637:
                    // The alliance title enum nested in the view alliance takes 637, between the
                    // alliance at 636 and the alliance instance at 638. It unboxes from int like
                    // the other enum cases.
                    view.PBViewAlliancePBAllianceTitleSerializer.Write(((view.PBViewAlliance.PBAllianceTitle)((int)(obj))), protoWriter);
                    break;
                case 638:
                    view.PBViewAllianceInstanceSerializer.Write(((view.PBViewAllianceInstance)(obj)), protoWriter);
                    break;
                case 639:
                    // The last key, 639, is the nested status enum of the alliance instance. Any
                    // larger key matches no case, and the method returns without touching
                    // protoWriter.
                    view.PBViewAllianceInstancePBAllianceInstanceStatusSerializer.Write(((view.PBViewAllianceInstance.PBAllianceInstanceStatus)((int)(obj))), protoWriter);
                    break;
            }
        }

    }
}
