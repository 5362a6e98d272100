/*
 * Writes one protobuf-net object into a ProtoWriter, using an integer key from 384 to 511 to
 * choose the per-type serializer that handles it. Control enters through Serialize3. It casts the
 * untyped object to the type tied to the key, then hands that object and the caller's writer to
 * the type's static Write method. The class is partial and derives from the protobuf-net
 * TypeModel, and this part covers only this one key range. No field or other shared state is read
 * or changed, so calls for different keys need no particular order beyond the order in which the
 * caller wants data to reach the writer.
 */
namespace com.zenmera.highlord {
    using pomelo;

    using ProtoBuf;

    
    public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel {
        
        
        /// <summary>
        /// num1 picks the target type and obj is the value to write. protoWriter is written to in
        /// place and is never stored or replaced. Nothing is returned: success shows only as bytes
        /// added to the writer, and failure shows as an exception from a cast or from the chosen
        /// Write. Example: num1 = 390 casts obj to PBGetArmyMessage.PBRequest and calls
        /// PBGetArmyMessagePBRequestSerializer.Write with that object and the same writer.
        /// </summary>
        public void Serialize3(int num1, object obj, global::ProtoBuf.ProtoWriter protoWriter) {
            // The cases cover every integer from 384 through 511, which is 128 keys with no gaps,
            // and there is no default branch. A key outside that range, such as 383 or 512,
            // matches nothing. The method then returns without touching protoWriter and without
            // throwing, so the caller gets no sign that nothing was written. Every case ends with
            // break, so exactly one Write runs for a matching key.
            switch (num1) {
                // The range opens partway through a family. Keys 384 and 385 map to the nested
                // PBRequest and PBResponse of PBGetActivityRankMessage, and the outer
                // PBGetActivityRankMessage type itself has no key in this switch.
                case 384:
                    // Each reference-type cast here is checked at run time. An obj of the wrong
                    // runtime type throws InvalidCastException before Write is called, so nothing
                    // reaches the writer in that case. A null obj passes such a cast unchanged and
                    // reaches Write as null, and the outcome then depends on that serializer.
                    global::rpc.PBGetActivityRankMessagePBRequestSerializer.Write(((global::rpc.PBGetActivityRankMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 385:
                    global::rpc.PBGetActivityRankMessagePBResponseSerializer.Write(((global::rpc.PBGetActivityRankMessage.PBResponse)(obj)), protoWriter);
                    break;
                // From 386 on, keys mostly come in runs of three for one message family: first the
                // outer message type, then its nested PBRequest, then its nested PBResponse.
                // Example: 386, 387 and 388 go to PBGetActivityRewardMessage, its PBRequest and
                // its PBResponse. Families then start at 389, 392, 395, 398 and 401. The switch
                // matches only the literal number on each case, so the pattern is a reading aid
                // and nothing enforces it.
                case 386:
                    global::rpc.PBGetActivityRewardMessageSerializer.Write(((global::rpc.PBGetActivityRewardMessage)(obj)), protoWriter);
                    break;
                case 387:
                    global::rpc.PBGetActivityRewardMessagePBRequestSerializer.Write(((global::rpc.PBGetActivityRewardMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 388:
                    global::rpc.PBGetActivityRewardMessagePBResponseSerializer.Write(((global::rpc.PBGetActivityRewardMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 389:
                    global::rpc.PBGetArmyMessageSerializer.Write(((global::rpc.PBGetArmyMessage)(obj)), protoWriter);
                    break;
                case 390:
                    global::rpc.PBGetArmyMessagePBRequestSerializer.Write(((global::rpc.PBGetArmyMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 391:
                    global::rpc.PBGetArmyMessagePBResponseSerializer.Write(((global::rpc.PBGetArmyMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 392:
                    global::rpc.PBGetBattleConfMessageSerializer.Write(((global::rpc.PBGetBattleConfMessage)(obj)), protoWriter);
                    break;
                case 393:
                    global::rpc.PBGetBattleConfMessagePBRequestSerializer.Write(((global::rpc.PBGetBattleConfMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 394:
                    global::rpc.PBGetBattleConfMessagePBResponseSerializer.Write(((global::rpc.PBGetBattleConfMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 395:
                    global::rpc.PBGetConfMessageSerializer.Write(((global::rpc.PBGetConfMessage)(obj)), protoWriter);
                    break;
                case 396:
                    global::rpc.PBGetConfMessagePBRequestSerializer.Write(((global::rpc.PBGetConfMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 397:
                    global::rpc.PBGetConfMessagePBResponseSerializer.Write(((global::rpc.PBGetConfMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 398:
                    global::rpc.PBGetDailyTaskRewardMessageSerializer.Write(((global::rpc.PBGetDailyTaskRewardMessage)(obj)), protoWriter);
                    break;
                case 399:
                    global::rpc.PBGetDailyTaskRewardMessagePBRequestSerializer.Write(((global::rpc.PBGetDailyTaskRewardMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 400:
                    global::rpc.PBGetDailyTaskRewardMessagePBResponseSerializer.Write(((global::rpc.PBGetDailyTaskRewardMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 401:
                    global::rpc.PBGetFriendGiftMessageSerializer.Write(((global::rpc.PBGetFriendGiftMessage)(obj)), protoWriter);
                    break;
                case 402:
                    global::rpc.PBGetFriendGiftMessagePBRequestSerializer.Write(((global::rpc.PBGetFriendGiftMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 403:
                    global::rpc.PBGetFriendGiftMessagePBResponseSerializer.Write(((global::rpc.PBGetFriendGiftMessage.PBResponse)(obj)), protoWriter);
                    break;
                // PBGetHeroBaseInfoMessage takes four keys, 404 through 407, instead of three. Its
                // extra nested type PBHeroBase sits at 405, between the outer message and the
                // request.
                case 404:
                    global::rpc.PBGetHeroBaseInfoMessageSerializer.Write(((global::rpc.PBGetHeroBaseInfoMessage)(obj)), protoWriter);
                    break;
                // Because PBHeroBase occupies 405, the request and response land on 406 and 407,
                // one key later than the three-key pattern would put them. Every family after this
                // one is shifted by one as well.
                case 405:
                    global::rpc.PBGetHeroBaseInfoMessagePBHeroBaseSerializer.Write(((global::rpc.PBGetHeroBaseInfoMessage.PBHeroBase)(obj)), protoWriter);
                    break;
                case 406:
                    global::rpc.PBGetHeroBaseInfoMessagePBRequestSerializer.Write(((global::rpc.PBGetHeroBaseInfoMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 407:
                    global::rpc.PBGetHeroBaseInfoMessagePBResponseSerializer.Write(((global::rpc.PBGetHeroBaseInfoMessage.PBResponse)(obj)), protoWriter);
                    break;
                // After the four-key family, runs of three resume at 408. From here the outer
                // message of each family sits where (key − 408) is a multiple of 3: 408, 411, 414,
                // 417, 420, 423, 426, 429, 432, 435, 438, 441, 444, 447, 450, 453, 456 and 459.
                // Example: 432 − 408 = 24, which divides by 3, and 432 is indeed
                // PBHelpBuildingSpeedMessage, with its request at 433 and response at 434.
                case 408:
                    global::rpc.PBGetHeroDetialMessageSerializer.Write(((global::rpc.PBGetHeroDetialMessage)(obj)), protoWriter);
                    break;
                case 409:
                    global::rpc.PBGetHeroDetialMessagePBRequestSerializer.Write(((global::rpc.PBGetHeroDetialMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 410:
                    global::rpc.PBGetHeroDetialMessagePBResponseSerializer.Write(((global::rpc.PBGetHeroDetialMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 411:
                    global::rpc.PBGetNewerTaskRewardMessageSerializer.Write(((global::rpc.PBGetNewerTaskRewardMessage)(obj)), protoWriter);
                    break;
                case 412:
                    global::rpc.PBGetNewerTaskRewardMessagePBRequestSerializer.Write(((global::rpc.PBGetNewerTaskRewardMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 413:
                    global::rpc.PBGetNewerTaskRewardMessagePBResponseSerializer.Write(((global::rpc.PBGetNewerTaskRewardMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 414:
                    global::rpc.PBGetPVPTopRankMessageSerializer.Write(((global::rpc.PBGetPVPTopRankMessage)(obj)), protoWriter);
                    break;
                case 415:
                    global::rpc.PBGetPVPTopRankMessagePBRequestSerializer.Write(((global::rpc.PBGetPVPTopRankMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 416:
                    global::rpc.PBGetPVPTopRankMessagePBResponseSerializer.Write(((global::rpc.PBGetPVPTopRankMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 417:
                    global::rpc.PBGetRaidTowerTopRankMessageSerializer.Write(((global::rpc.PBGetRaidTowerTopRankMessage)(obj)), protoWriter);
                    break;
                case 418:
                    global::rpc.PBGetRaidTowerTopRankMessagePBRequestSerializer.Write(((global::rpc.PBGetRaidTowerTopRankMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 419:
                    global::rpc.PBGetRaidTowerTopRankMessagePBResponseSerializer.Write(((global::rpc.PBGetRaidTowerTopRankMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 420:
                    global::rpc.PBGetRandomUserMessageSerializer.Write(((global::rpc.PBGetRandomUserMessage)(obj)), protoWriter);
                    break;
                case 421:
                    global::rpc.PBGetRandomUserMessagePBRequestSerializer.Write(((global::rpc.PBGetRandomUserMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 422:
                    global::rpc.PBGetRandomUserMessagePBResponseSerializer.Write(((global::rpc.PBGetRandomUserMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 423:
                    global::rpc.PBGetServerListMessageSerializer.Write(((global::rpc.PBGetServerListMessage)(obj)), protoWriter);
                    break;
                case 424:
                    global::rpc.PBGetServerListMessagePBRequestSerializer.Write(((global::rpc.PBGetServerListMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 425:
                    global::rpc.PBGetServerListMessagePBResponseSerializer.Write(((global::rpc.PBGetServerListMessage.PBResponse)(obj)), protoWriter);
                    break;
                // PBGetServerListMessage2 at 426 to 428 is a type distinct from
                // PBGetServerListMessage at 423 to 425, and each has its own three serializer
                // classes. Despite the similar names, an object of one family cast under the other
                // family's key throws InvalidCastException rather than being written.
                case 426:
                    global::rpc.PBGetServerListMessage2Serializer.Write(((global::rpc.PBGetServerListMessage2)(obj)), protoWriter);
                    break;
                case 427:
                    global::rpc.PBGetServerListMessage2PBRequestSerializer.Write(((global::rpc.PBGetServerListMessage2.PBRequest)(obj)), protoWriter);
                    break;
                case 428:
                    global::rpc.PBGetServerListMessage2PBResponseSerializer.Write(((global::rpc.PBGetServerListMessage2.PBResponse)(obj)), protoWriter);
                    break;
                case 429:
                    global::rpc.PBGetTaskRewardMessageSerializer.Write(((global::rpc.PBGetTaskRewardMessage)(obj)), protoWriter);
                    break;
                case 430:
                    global::rpc.PBGetTaskRewardMessagePBRequestSerializer.Write(((global::rpc.PBGetTaskRewardMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 431:
                    global::rpc.PBGetTaskRewardMessagePBResponseSerializer.Write(((global::rpc.PBGetTaskRewardMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 432:
                    global::rpc.PBHelpBuildingSpeedMessageSerializer.Write(((global::rpc.PBHelpBuildingSpeedMessage)(obj)), protoWriter);
                    break;
                case 433:
                    global::rpc.PBHelpBuildingSpeedMessagePBRequestSerializer.Write(((global::rpc.PBHelpBuildingSpeedMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 434:
                    global::rpc.PBHelpBuildingSpeedMessagePBResponseSerializer.Write(((global::rpc.PBHelpBuildingSpeedMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 435:
                    global::rpc.PBHeroBreakOutMessageSerializer.Write(((global::rpc.PBHeroBreakOutMessage)(obj)), protoWriter);
                    break;
                case 436:
                    global::rpc.PBHeroBreakOutMessagePBRequestSerializer.Write(((global::rpc.PBHeroBreakOutMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 437:
                    global::rpc.PBHeroBreakOutMessagePBResponseSerializer.Write(((global::rpc.PBHeroBreakOutMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 438:
                    global::rpc.PBHeroCanFightMessageSerializer.Write(((global::rpc.PBHeroCanFightMessage)(obj)), protoWriter);
                    break;
                case 439:
                    global::rpc.PBHeroCanFightMessagePBRequestSerializer.Write(((global::rpc.PBHeroCanFightMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 440:
                    global::rpc.PBHeroCanFightMessagePBResponseSerializer.Write(((global::rpc.PBHeroCanFightMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 441:
                    global::rpc.PBHeroResetMessageSerializer.Write(((global::rpc.PBHeroResetMessage)(obj)), protoWriter);
                    break;
                case 442:
                    global::rpc.PBHeroResetMessagePBRequestSerializer.Write(((global::rpc.PBHeroResetMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 443:
                    global::rpc.PBHeroResetMessagePBResponseSerializer.Write(((global::rpc.PBHeroResetMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 444:
                    global::rpc.PBHeroSkillResetMessageSerializer.Write(((global::rpc.PBHeroSkillResetMessage)(obj)), protoWriter);
                    break;
                case 445:
                    global::rpc.PBHeroSkillResetMessagePBRequestSerializer.Write(((global::rpc.PBHeroSkillResetMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 446:
                    global::rpc.PBHeroSkillResetMessagePBResponseSerializer.Write(((global::rpc.PBHeroSkillResetMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 447:
                    global::rpc.PBHeroSoldierUpgradeMessageSerializer.Write(((global::rpc.PBHeroSoldierUpgradeMessage)(obj)), protoWriter);
                    break;
                case 448:
                    global::rpc.PBHeroSoldierUpgradeMessagePBRequestSerializer.Write(((global::rpc.PBHeroSoldierUpgradeMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 449:
                    global::rpc.PBHeroSoldierUpgradeMessagePBResponseSerializer.Write(((global::rpc.PBHeroSoldierUpgradeMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 450:
                    global::rpc.PBInstanceFightMessageSerializer.Write(((global::rpc.PBInstanceFightMessage)(obj)), protoWriter);
                    break;
                case 451:
                    global::rpc.PBInstanceFightMessagePBRequestSerializer.Write(((global::rpc.PBInstanceFightMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 452:
                    global::rpc.PBInstanceFightMessagePBResponseSerializer.Write(((global::rpc.PBInstanceFightMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 453:
                    global::rpc.PBInstancePrepareMessageSerializer.Write(((global::rpc.PBInstancePrepareMessage)(obj)), protoWriter);
                    break;
                case 454:
                    global::rpc.PBInstancePrepareMessagePBRequestSerializer.Write(((global::rpc.PBInstancePrepareMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 455:
                    global::rpc.PBInstancePrepareMessagePBResponseSerializer.Write(((global::rpc.PBInstancePrepareMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 456:
                    global::rpc.PBInstanceResetMessageSerializer.Write(((global::rpc.PBInstanceResetMessage)(obj)), protoWriter);
                    break;
                case 457:
                    global::rpc.PBInstanceResetMessagePBRequestSerializer.Write(((global::rpc.PBInstanceResetMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 458:
                    global::rpc.PBInstanceResetMessagePBResponseSerializer.Write(((global::rpc.PBInstanceResetMessage.PBResponse)(obj)), protoWriter);
                    break;
                // PBInstanceSweepMessage takes four keys, 459 through 462. Its outer message,
                // request and response follow the usual order, and its extra nested PBSweepReward
                // type comes last at 462.
                case 459:
                    global::rpc.PBInstanceSweepMessageSerializer.Write(((global::rpc.PBInstanceSweepMessage)(obj)), protoWriter);
                    break;
                case 460:
                    global::rpc.PBInstanceSweepMessagePBRequestSerializer.Write(((global::rpc.PBInstanceSweepMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 461:
                    global::rpc.PBInstanceSweepMessagePBResponseSerializer.Write(((global::rpc.PBInstanceSweepMessage.PBResponse)(obj)), protoWriter);
                    break;
                // PBSweepReward is the fourth key of the sweep family. Since it comes after the
                // response rather than before it, keys 459 to 461 keep the three-key layout, and
                // only the families after this one shift by one more.
                case 462:
                    global::rpc.PBInstanceSweepMessagePBSweepRewardSerializer.Write(((global::rpc.PBInstanceSweepMessage.PBSweepReward)(obj)), protoWriter);
                    break;
                // Runs of three resume at 463. Up to 484, each family's outer message sits where
                // (key − 463) is a multiple of 3: 463, 466, 469, 472, 475, 478, 481 and 484.
                // Example: 481 − 463 = 18, and 481 is PBLoginMessage, with its request at 482 and
                // response at 483.
                case 463:
                    global::rpc.PBInviteFriendMessageSerializer.Write(((global::rpc.PBInviteFriendMessage)(obj)), protoWriter);
                    break;
                case 464:
                    global::rpc.PBInviteFriendMessagePBRequestSerializer.Write(((global::rpc.PBInviteFriendMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 465:
                    global::rpc.PBInviteFriendMessagePBResponseSerializer.Write(((global::rpc.PBInviteFriendMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 466:
                    global::rpc.PBItemBuyMessageSerializer.Write(((global::rpc.PBItemBuyMessage)(obj)), protoWriter);
                    break;
                case 467:
                    global::rpc.PBItemBuyMessagePBRequestSerializer.Write(((global::rpc.PBItemBuyMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 468:
                    global::rpc.PBItemBuyMessagePBResponseSerializer.Write(((global::rpc.PBItemBuyMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 469:
                    global::rpc.PBItemSellMessageSerializer.Write(((global::rpc.PBItemSellMessage)(obj)), protoWriter);
                    break;
                case 470:
                    global::rpc.PBItemSellMessagePBRequestSerializer.Write(((global::rpc.PBItemSellMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 471:
                    global::rpc.PBItemSellMessagePBResponseSerializer.Write(((global::rpc.PBItemSellMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 472:
                    global::rpc.PBItemUseMessageSerializer.Write(((global::rpc.PBItemUseMessage)(obj)), protoWriter);
                    break;
                case 473:
                    global::rpc.PBItemUseMessagePBRequestSerializer.Write(((global::rpc.PBItemUseMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 474:
                    global::rpc.PBItemUseMessagePBResponseSerializer.Write(((global::rpc.PBItemUseMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 475:
                    global::rpc.PBLayoutArmyMessageSerializer.Write(((global::rpc.PBLayoutArmyMessage)(obj)), protoWriter);
                    break;
                case 476:
                    global::rpc.PBLayoutArmyMessagePBRequestSerializer.Write(((global::rpc.PBLayoutArmyMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 477:
                    global::rpc.PBLayoutArmyMessagePBResponseSerializer.Write(((global::rpc.PBLayoutArmyMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 478:
                    global::rpc.PBLevelUpBagMessageSerializer.Write(((global::rpc.PBLevelUpBagMessage)(obj)), protoWriter);
                    break;
                case 479:
                    global::rpc.PBLevelUpBagMessagePBRequestSerializer.Write(((global::rpc.PBLevelUpBagMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 480:
                    global::rpc.PBLevelUpBagMessagePBResponseSerializer.Write(((global::rpc.PBLevelUpBagMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 481:
                    global::rpc.PBLoginMessageSerializer.Write(((global::rpc.PBLoginMessage)(obj)), protoWriter);
                    break;
                case 482:
                    global::rpc.PBLoginMessagePBRequestSerializer.Write(((global::rpc.PBLoginMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 483:
                    global::rpc.PBLoginMessagePBResponseSerializer.Write(((global::rpc.PBLoginMessage.PBResponse)(obj)), protoWriter);
                    break;
                // PBMailOperationMessage takes four keys, 484 through 487. Its nested Operation
                // enum sits at 485, between the outer message and the request, so the request and
                // response fall on 486 and 487.
                case 484:
                    global::rpc.PBMailOperationMessageSerializer.Write(((global::rpc.PBMailOperationMessage)(obj)), protoWriter);
                    break;
                // Key 485 is the only one in this range whose target is an enum rather than a
                // message class. So it is the only case where obj must hold a boxed value instead
                // of a reference to a message object.
                case 485:
                    // obj is unboxed to int first and then converted to Operation. A boxed int, or
                    // a boxed enum whose underlying type is int, unboxes fine. A boxed long or
                    // short throws InvalidCastException, and a null obj throws
                    // NullReferenceException before Write runs. The int-to-enum conversion does no
                    // range check, so a boxed 7 becomes Operation value 7 even if no named member
                    // has that value.
                    global::rpc.PBMailOperationMessageOperationSerializer.Write(((global::rpc.PBMailOperationMessage.Operation)((int)(obj))), protoWriter);
                    break;
                case 486:
                    global::rpc.PBMailOperationMessagePBRequestSerializer.Write(((global::rpc.PBMailOperationMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 487:
                    global::rpc.PBMailOperationMessagePBResponseSerializer.Write(((global::rpc.PBMailOperationMessage.PBResponse)(obj)), protoWriter);
                    break;
                // Runs of three resume at 488 and continue to the end of the range. Each family's
                // outer message sits at 488, 491, 494, 497, 500, 503, 506 or 509, all of which are
                // 488 plus a multiple of 3. Example: 506 − 488 = 18, and 506 is
                // PBMysterySummonMessage, with its request at 507 and response at 508.
                case 488:
                    global::rpc.PBMainHeroActiveSkillMessageSerializer.Write(((global::rpc.PBMainHeroActiveSkillMessage)(obj)), protoWriter);
                    break;
                case 489:
                    global::rpc.PBMainHeroActiveSkillMessagePBRequestSerializer.Write(((global::rpc.PBMainHeroActiveSkillMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 490:
                    global::rpc.PBMainHeroActiveSkillMessagePBResponseSerializer.Write(((global::rpc.PBMainHeroActiveSkillMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 491:
                    global::rpc.PBMainHeroOpenSkillMessageSerializer.Write(((global::rpc.PBMainHeroOpenSkillMessage)(obj)), protoWriter);
                    break;
                case 492:
                    global::rpc.PBMainHeroOpenSkillMessagePBRequestSerializer.Write(((global::rpc.PBMainHeroOpenSkillMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 493:
                    global::rpc.PBMainHeroOpenSkillMessagePBResponseSerializer.Write(((global::rpc.PBMainHeroOpenSkillMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 494:
                    global::rpc.PBMonthCardRewardMessageSerializer.Write(((global::rpc.PBMonthCardRewardMessage)(obj)), protoWriter);
                    break;
                case 495:
                    global::rpc.PBMonthCardRewardMessagePBRequestSerializer.Write(((global::rpc.PBMonthCardRewardMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 496:
                    global::rpc.PBMonthCardRewardMessagePBResponseSerializer.Write(((global::rpc.PBMonthCardRewardMessage.PBResponse)(obj)), protoWriter);
                    break;
                // The four mystery families at 497 to 508 each follow the plain three-key layout
                // of outer message, request and response. They have no extra nested type, so no
                // shift is introduced between 497 and the end of the range.
                case 497:
                    global::rpc.PBMysteryAutoRefreshMessageSerializer.Write(((global::rpc.PBMysteryAutoRefreshMessage)(obj)), protoWriter);
                    break;
                case 498:
                    global::rpc.PBMysteryAutoRefreshMessagePBRequestSerializer.Write(((global::rpc.PBMysteryAutoRefreshMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 499:
                    global::rpc.PBMysteryAutoRefreshMessagePBResponseSerializer.Write(((global::rpc.PBMysteryAutoRefreshMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 500:
                    global::rpc.PBMysteryExchangeMessageSerializer.Write(((global::rpc.PBMysteryExchangeMessage)(obj)), protoWriter);
                    break;
                case 501:
                    global::rpc.PBMysteryExchangeMessagePBRequestSerializer.Write(((global::rpc.PBMysteryExchangeMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 502:
                    global::rpc.PBMysteryExchangeMessagePBResponseSerializer.Write(((global::rpc.PBMysteryExchangeMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 503:
                    global::rpc.PBMysteryRefreshMessageSerializer.Write(((global::rpc.PBMysteryRefreshMessage)(obj)), protoWriter);
                    break;
                case 504:
                    global::rpc.PBMysteryRefreshMessagePBRequestSerializer.Write(((global::rpc.PBMysteryRefreshMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 505:
                    global::rpc.PBMysteryRefreshMessagePBResponseSerializer.Write(((global::rpc.PBMysteryRefreshMessage.PBResponse)(obj)), protoWriter);
                    break;
                case 506:
                    global::rpc.PBMysterySummonMessageSerializer.Write(((global::rpc.PBMysterySummonMessage)(obj)), protoWriter);
                    break;
                case 507:
                    global::rpc.PBMysterySummonMessagePBRequestSerializer.Write(((global::rpc.PBMysterySummonMessage.PBRequest)(obj)), protoWriter);
                    break;
                case 508:
                    global::rpc.PBMysterySummonMessagePBResponseSerializer.Write(((global::rpc.PBMysterySummonMessage.PBResponse)(obj)), protoWriter);
                    break;
                // PBNewerGuideMessage at 509 is the last family in the range, and its three keys
                // fill 509, 510 and 511 exactly. The range therefore ends on a response with no
                // family split across its upper edge.
                case 509:
                    global::rpc.PBNewerGuideMessageSerializer.Write(((global::rpc.PBNewerGuideMessage)(obj)), protoWriter);
                    break;
                case 510:
                    global::rpc.PBNewerGuideMessagePBRequestSerializer.Write(((global::rpc.PBNewerGuideMessage.PBRequest)(obj)), protoWriter);
                    break;
                // Key 511 is the highest value this switch matches. Any key of 512 or more falls
                // through without a match, so Serialize3 writes nothing for it and raises no
                // error, following the no-default rule of the switch.
                case 511:
                    global::rpc.PBNewerGuideMessagePBResponseSerializer.Write(((global::rpc.PBNewerGuideMessage.PBResponse)(obj)), protoWriter);
                    break;
            }
        }
    }
}
