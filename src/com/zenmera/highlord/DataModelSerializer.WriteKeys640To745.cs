#pragma warning disable 1591, 0612, 3021


namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Dispatches on num1 alone and never inspects obj's type. If the key and the object do not
        /// match, the cast fails with InvalidCastException instead of writing the wrong message.
        /// For example, key 700 with a PBViewReward calls PBViewRewardSerializer.Write, while key
        /// 700 with a PBViewZone throws before anything is written.
        /// </summary>
        public void Serialize5(int num1, object obj, ProtoBuf.ProtoWriter protoWriter)
        {
            // There is no default branch. A key below 640 or above 745 matches no case, so the
            // method returns having written nothing and without signalling that anything was
            // skipped.
            switch (num1)
            {
                // The keys run without gaps, one per type, and nested types get keys of their own.
                // In this range they follow the alphabetical order of the full type names, from
                // PBViewAllianceInstanceDrop at 640 to PBViewZone at 745.
                case 640:
                    // For reference types a null obj passes the cast, because casting null always
                    // succeeds. What happens next depends on the Write method being called.
                    view.PBViewAllianceInstanceDropSerializer.Write((view.PBViewAllianceInstanceDrop)obj, protoWriter);
                    break;
                case 641:
                    view.PBViewAllianceInstanceDropDistrSerializer.Write((view.PBViewAllianceInstanceDropDistr)obj, protoWriter);
                    break;
                case 642:
                    view.PBViewAllianceInstanceMemberRankSerializer.Write((view.PBViewAllianceInstanceMemberRank)obj, protoWriter);
                    break;
                case 643:
                    view.PBViewAllianceInstancePersonRankSerializer.Write((view.PBViewAllianceInstancePersonRank)obj, protoWriter);
                    break;
                case 644:
                    view.PBViewAllianceInstanceRankSerializer.Write((view.PBViewAllianceInstanceRank)obj, protoWriter);
                    break;
                case 645:
                    view.PBViewAllianceLogSerializer.Write((view.PBViewAllianceLog)obj, protoWriter);
                    break;
                case 646:
                    view.PBViewAllianceMemberSerializer.Write((view.PBViewAllianceMember)obj, protoWriter);
                    break;
                case 647:
                    view.PBViewAllianceSimpleSerializer.Write((view.PBViewAllianceSimple)obj, protoWriter);
                    break;
                case 648:
                    // The enum cases first unbox with (int)obj. That works for a boxed int, and
                    // also for a boxed AllianceWarStatus if its underlying type is int, because
                    // the runtime allows unboxing an enum to its underlying type. A boxed long or
                    // short throws InvalidCastException, and a null obj throws
                    // NullReferenceException, before Write is reached.
                    view.PBViewAllianceSimpleAllianceWarStatusSerializer.Write((view.PBViewAllianceSimple.AllianceWarStatus)((int)obj), protoWriter);
                    break;
                case 649:
                    view.PBViewAllianceWarLayoutSerializer.Write((view.PBViewAllianceWarLayout)obj, protoWriter);
                    break;
                case 650:
                    // A nested type's serializer name joins the outer and inner type names. For
                    // example, PBViewAllianceWarLayout.PBCell is written by
                    // PBViewAllianceWarLayoutPBCellSerializer.
                    view.PBViewAllianceWarLayoutPBCellSerializer.Write((view.PBViewAllianceWarLayout.PBCell)obj, protoWriter);
                    break;
                case 651:
                    view.PBViewAllianceWarLayoutPBColumnSerializer.Write((view.PBViewAllianceWarLayout.PBColumn)obj, protoWriter);
                    break;
                case 652:
                    view.PBViewArenaPVPSerializer.Write((view.PBViewArenaPVP)obj, protoWriter);
                    break;
                case 653:
                    view.PBViewArenaRevengeSerializer.Write((view.PBViewArenaRevenge)obj, protoWriter);
                    break;
                case 654:
                    view.PBViewArmySerializer.Write((view.PBViewArmy)obj, protoWriter);
                    break;
                case 655:
                    // PBViewArmySoldierCount and PBViewArmySoldierLevel are nested inside
                    // PBViewArmy, so their serializer names repeat the PBViewArmy prefix twice.
                    view.PBViewArmyPBViewArmySoldierCountSerializer.Write((view.PBViewArmy.PBViewArmySoldierCount)obj, protoWriter);
                    break;
                case 656:
                    view.PBViewArmyPBViewArmySoldierLevelSerializer.Write((view.PBViewArmy.PBViewArmySoldierLevel)obj, protoWriter);
                    break;
                case 657:
                    view.PBViewArtifactFragmentSerializer.Write((view.PBViewArtifactFragment)obj, protoWriter);
                    break;
                case 658:
                    view.PBViewBuildingSerializer.Write((view.PBViewBuilding)obj, protoWriter);
                    break;
                case 659:
                    // Enum key, unboxed as for key 648. A boxed PBProduceType or a plain boxed int
                    // both reach Write as PBProduceType.
                    view.PBViewBuildingPBProduceTypeSerializer.Write((view.PBViewBuilding.PBProduceType)((int)obj), protoWriter);
                    break;
                case 660:
                    view.PBViewBuildingPBViewBuildingProductionSerializer.Write((view.PBViewBuilding.PBViewBuildingProduction)obj, protoWriter);
                    break;
                case 661:
                    view.PBViewCreateSerializer.Write((view.PBViewCreate)obj, protoWriter);
                    break;
                case 662:
                    view.PBViewCrusadeSerializer.Write((view.PBViewCrusade)obj, protoWriter);
                    break;
                case 663:
                    view.PBViewCrusadePBHeroSerializer.Write((view.PBViewCrusade.PBHero)obj, protoWriter);
                    break;
                case 664:
                    view.PBViewCrusadePBHistoryRewardSerializer.Write((view.PBViewCrusade.PBHistoryReward)obj, protoWriter);
                    break;
                case 665:
                    view.PBViewCrusadePBOpponentSerializer.Write((view.PBViewCrusade.PBOpponent)obj, protoWriter);
                    break;
                case 666:
                    view.PBViewDeleteSerializer.Write((view.PBViewDelete)obj, protoWriter);
                    break;
                case 667:
                    view.PBViewDestinySerializer.Write((view.PBViewDestiny)obj, protoWriter);
                    break;
                case 668:
                    view.PBViewEquipSerializer.Write((view.PBViewEquip)obj, protoWriter);
                    break;
                case 669:
                    view.PBViewEquipFragmentSerializer.Write((view.PBViewEquipFragment)obj, protoWriter);
                    break;
                case 670:
                    view.PBViewFriendGiftSerializer.Write((view.PBViewFriendGift)obj, protoWriter);
                    break;
                case 671:
                    view.PBViewFriendRelationSerializer.Write((view.PBViewFriendRelation)obj, protoWriter);
                    break;
                case 672:
                    view.PBViewGemSerializer.Write((view.PBViewGem)obj, protoWriter);
                    break;
                case 673:
                    view.PBViewGemFragmentSerializer.Write((view.PBViewGemFragment)obj, protoWriter);
                    break;
                case 674:
                    view.PBViewGlobalNotificationSerializer.Write((view.PBViewGlobalNotification)obj, protoWriter);
                    break;
                case 675:
                    view.PBViewGlobalNotificationPBViewL10nKeyValueSerializer.Write((view.PBViewGlobalNotification.PBViewL10nKeyValue)obj, protoWriter);
                    break;
                case 676:
                    // Nesting goes two levels deep here: PBExtraMsg sits inside
                    // PBViewL10nKeyValue, which sits inside PBViewGlobalNotification, and all
                    // three names are joined into the serializer name.
                    view.PBViewGlobalNotificationPBViewL10nKeyValuePBExtraMsgSerializer.Write((view.PBViewGlobalNotification.PBViewL10nKeyValue.PBExtraMsg)obj, protoWriter);
                    break;
                case 677:
                    view.PBViewHelpUserInfoSerializer.Write((view.PBViewHelpUserInfo)obj, protoWriter);
                    break;
                case 678:
                    view.PBViewHeroSerializer.Write((view.PBViewHero)obj, protoWriter);
                    break;
                case 679:
                    view.PBViewHeroArtifactSerializer.Write((view.PBViewHeroArtifact)obj, protoWriter);
                    break;
                case 680:
                    view.PBViewHeroSimpleSerializer.Write((view.PBViewHeroSimple)obj, protoWriter);
                    break;
                case 681:
                    view.PBViewHostSerializer.Write((view.PBViewHost)obj, protoWriter);
                    break;
                case 682:
                    view.PBViewInstanceSerializer.Write((view.PBViewInstance)obj, protoWriter);
                    break;
                case 683:
                    view.PBViewItemSerializer.Write((view.PBViewItem)obj, protoWriter);
                    break;
                case 684:
                    view.PBViewLayoutSerializer.Write((view.PBViewLayout)obj, protoWriter);
                    break;
                case 685:
                    view.PBViewMailTransferContentSerializer.Write((view.PBViewMailTransferContent)obj, protoWriter);
                    break;
                case 686:
                    // Both PBViewMailTransferContent and PBViewNotification have a nested type
                    // called Pair. Keys 686 and 690 stay separate, and their serializer names
                    // differ only by the outer type's prefix.
                    view.PBViewMailTransferContentPairSerializer.Write((view.PBViewMailTransferContent.Pair)obj, protoWriter);
                    break;
                case 687:
                    view.PBViewMailTransferContentStorageContentSerializer.Write((view.PBViewMailTransferContent.StorageContent)obj, protoWriter);
                    break;
                case 688:
                    view.PBViewMonthCardSerializer.Write((view.PBViewMonthCard)obj, protoWriter);
                    break;
                case 689:
                    view.PBViewNotificationSerializer.Write((view.PBViewNotification)obj, protoWriter);
                    break;
                case 690:
                    view.PBViewNotificationPairSerializer.Write((view.PBViewNotification.Pair)obj, protoWriter);
                    break;
                case 691:
                    // Enum key. A null obj or a boxed value of a different size fails at the
                    // unbox, so the caller must pass a boxed int or a boxed enum with an int
                    // underlying type.
                    view.PBViewNotificationPBNotificationTypeSerializer.Write((view.PBViewNotification.PBNotificationType)((int)obj), protoWriter);
                    break;
                case 692:
                    view.PBViewNotificationPBViewNotificationDataSerializer.Write((view.PBViewNotification.PBViewNotificationData)obj, protoWriter);
                    break;
                case 693:
                    view.PBViewPVPOpponentSerializer.Write((view.PBViewPVPOpponent)obj, protoWriter);
                    break;
                case 694:
                    // Enum key. Same unboxing rule as keys 648, 659 and 691.
                    view.PBViewPVPOpponentPBGrabProbSerializer.Write((view.PBViewPVPOpponent.PBGrabProb)((int)obj), protoWriter);
                    break;
                case 695:
                    view.PBViewPVPRankItemSerializer.Write((view.PBViewPVPRankItem)obj, protoWriter);
                    break;
                case 696:
                    view.PBViewPVPSimpleSerializer.Write((view.PBViewPVPSimple)obj, protoWriter);
                    break;
                case 697:
                    view.PBViewRaidInstanceSerializer.Write((view.PBViewRaidInstance)obj, protoWriter);
                    break;
                case 698:
                    view.PBViewRaidTowerRankItemSerializer.Write((view.PBViewRaidTowerRankItem)obj, protoWriter);
                    break;
                case 699:
                    view.PBViewRankItemSerializer.Write((view.PBViewRankItem)obj, protoWriter);
                    break;
                case 700:
                    view.PBViewRewardSerializer.Write((view.PBViewReward)obj, protoWriter);
                    break;
                case 701:
                    view.PBViewServerSerializer.Write((view.PBViewServer)obj, protoWriter);
                    break;
                case 702:
                    view.PBViewSingleRaidInstanceSerializer.Write((view.PBViewSingleRaidInstance)obj, protoWriter);
                    break;
                case 703:
                    view.PBViewSkillSerializer.Write((view.PBViewSkill)obj, protoWriter);
                    break;
                case 704:
                    view.PBViewSoldierLevelSerializer.Write((view.PBViewSoldierLevel)obj, protoWriter);
                    break;
                case 705:
                    view.PBViewSoulFragmentSerializer.Write((view.PBViewSoulFragment)obj, protoWriter);
                    break;
                case 706:
                    view.PBViewStarChestSerializer.Write((view.PBViewStarChest)obj, protoWriter);
                    break;
                case 707:
                    view.PBViewTopRankSerializer.Write((view.PBViewTopRank)obj, protoWriter);
                    break;
                case 708:
                    view.PBViewUpdateSerializer.Write((view.PBViewUpdate)obj, protoWriter);
                    break;
                case 709:
                    view.PBViewUserSerializer.Write((view.PBViewUser)obj, protoWriter);
                    break;
                case 710:
                    view.PBViewUserAccountSerializer.Write((view.PBViewUserAccount)obj, protoWriter);
                    break;
                case 711:
                    view.PBViewUserAccountNewSerializer.Write((view.PBViewUserAccountNew)obj, protoWriter);
                    break;
                case 712:
                    view.PBViewUserActivitySerializer.Write((view.PBViewUserActivity)obj, protoWriter);
                    break;
                case 713:
                    view.PBViewUserActivityPBActivityOtherViewSerializer.Write((view.PBViewUserActivity.PBActivityOtherView)obj, protoWriter);
                    break;
                case 714:
                    view.PBViewUserActivityPBUserExtendDataSerializer.Write((view.PBViewUserActivity.PBUserExtendData)obj, protoWriter);
                    break;
                case 715:
                    // Another two-level nesting: PBUserActivityEntry inside PBUserExtendData
                    // inside PBViewUserActivity. It has its own key, separate from its containers
                    // at 712 and 714.
                    view.PBViewUserActivityPBUserExtendDataPBUserActivityEntrySerializer.Write((view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry)obj, protoWriter);
                    break;
                case 716:
                    view.PBViewUserAltarSerializer.Write((view.PBViewUserAltar)obj, protoWriter);
                    break;
                case 717:
                    view.PBViewUserArtifactSkillSerializer.Write((view.PBViewUserArtifactSkill)obj, protoWriter);
                    break;
                case 718:
                    view.PBViewUserBagSerializer.Write((view.PBViewUserBag)obj, protoWriter);
                    break;
                case 719:
                    view.PBViewUserBagItemSerializer.Write((view.PBViewUserBagItem)obj, protoWriter);
                    break;
                case 720:
                    view.PBViewUserBuyRecordSerializer.Write((view.PBViewUserBuyRecord)obj, protoWriter);
                    break;
                case 721:
                    view.PBViewUserCrusadeShopSerializer.Write((view.PBViewUserCrusadeShop)obj, protoWriter);
                    break;
                case 722:
                    view.PBViewUserDailyTaskSerializer.Write((view.PBViewUserDailyTask)obj, protoWriter);
                    break;
                case 723:
                    view.PBViewUserGemShopSerializer.Write((view.PBViewUserGemShop)obj, protoWriter);
                    break;
                case 724:
                    view.PBViewUserGuideSerializer.Write((view.PBViewUserGuide)obj, protoWriter);
                    break;
                case 725:
                    // Enum key, handled with the same int unbox before the cast to PBGuideStatus.
                    view.PBViewUserGuidePBGuideStatusSerializer.Write((view.PBViewUserGuide.PBGuideStatus)((int)obj), protoWriter);
                    break;
                case 726:
                    view.PBViewUserHerosSimpleSerializer.Write((view.PBViewUserHerosSimple)obj, protoWriter);
                    break;
                case 727:
                    view.PBViewUserLoopRewardSerializer.Write((view.PBViewUserLoopReward)obj, protoWriter);
                    break;
                case 728:
                    view.PBViewUserLoopRewardRewardArraySerializer.Write((view.PBViewUserLoopReward.RewardArray)obj, protoWriter);
                    break;
                case 729:
                    view.PBViewUserMysteryItemSerializer.Write((view.PBViewUserMysteryItem)obj, protoWriter);
                    break;
                case 730:
                    view.PBViewUserNewerTaskSerializer.Write((view.PBViewUserNewerTask)obj, protoWriter);
                    break;
                case 731:
                    view.PBViewUserOpenServerAttrSerializer.Write((view.PBViewUserOpenServerAttr)obj, protoWriter);
                    break;
                case 732:
                    view.PBViewUserRaidPalaceSerializer.Write((view.PBViewUserRaidPalace)obj, protoWriter);
                    break;
                case 733:
                    view.PBViewUserRaidTowerSerializer.Write((view.PBViewUserRaidTower)obj, protoWriter);
                    break;
                case 734:
                    view.PBViewUserRewardSerializer.Write((view.PBViewUserReward)obj, protoWriter);
                    break;
                case 735:
                    view.PBViewUserRuneSerializer.Write((view.PBViewUserRune)obj, protoWriter);
                    break;
                case 736:
                    view.PBViewUserServerInfoSerializer.Write((view.PBViewUserServerInfo)obj, protoWriter);
                    break;
                case 737:
                    view.PBViewUserSimpleSerializer.Write((view.PBViewUserSimple)obj, protoWriter);
                    break;
                case 738:
                    // Last enum key in the range. UserSex is nested in PBViewUserSimple, which is
                    // written as a message under key 737 just above.
                    view.PBViewUserSimpleUserSexSerializer.Write((view.PBViewUserSimple.UserSex)((int)obj), protoWriter);
                    break;
                case 739:
                    view.PBViewUserTaskSerializer.Write((view.PBViewUserTask)obj, protoWriter);
                    break;
                case 740:
                    view.PBViewUserTaskFinishDataSerializer.Write((view.PBViewUserTaskFinishData)obj, protoWriter);
                    break;
                case 741:
                    view.PBViewUserTavernSerializer.Write((view.PBViewUserTavern)obj, protoWriter);
                    break;
                case 742:
                    view.PBViewUserTechSerializer.Write((view.PBViewUserTech)obj, protoWriter);
                    break;
                case 743:
                    view.PBViewUserTechPBViewTechLevelSerializer.Write((view.PBViewUserTech.PBViewTechLevel)obj, protoWriter);
                    break;
                case 744:
                    view.PBViewUserVipSerializer.Write((view.PBViewUserVip)obj, protoWriter);
                    break;
                case 745:
                    view.PBViewZoneSerializer.Write((view.PBViewZone)obj, protoWriter);
                    // Key 745 is the highest one handled here. A key of 746 or more matches no
                    // case and nothing is written for it.
                    break;
            }
        }
    }
}
