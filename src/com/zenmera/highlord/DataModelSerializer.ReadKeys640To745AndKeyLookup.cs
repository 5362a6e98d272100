/*
 * Maps protobuf-net integer type keys to the reader or writer for each message type, working as a
 * hand-built TypeModel. GetKeyImpl turns a Type into its key through the knownTypes dictionary.
 * That same integer then picks the code path. Serialize splits keys into blocks of 128 and hands
 * each block to its own SerializeN method. On the read side, Deserialize5 covers keys 640 to 745
 * with one case per type. Each read case casts the incoming object to the exact type its key
 * stands for, so the key-to-type pairing in knownTypes and in these switches must stay in step.
 */
using System;
using System.Collections.Generic;

namespace com.zenmera.highlord
{
	public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Lookup table from each registered Type to its integer key. GetKeyImpl is its only reader
		/// here. Because the field is static, every instance of the model shares it. A Type with no
		/// entry has no key.
		/// </summary>
		private static readonly Dictionary<Type, int> knownTypes;
		/// <summary>
		/// Reads one message whose key lies in 640 to 745, the first part of the block that
		/// Serialize routes to Serialize5 (640 / 128 = 5). The caller gets back whatever the chosen
		/// Read call returns.
		/// </summary>
		public object Deserialize5(int num1, object obj, ProtoBuf.ProtoReader protoReader) {
			// The keys run without gaps and each case names a distinct type. Adding a type means
			// adding a case for its key here and a matching entry in knownTypes. Shifting keys
			// would pair incoming data with the wrong reader.
			switch (num1) {
			case 640:
				// Example: key 640 casts obj to PBViewAllianceInstanceDrop before calling its
				// Read. If obj is a different, non-null type, the cast throws InvalidCastException
				// before the reader is touched.
				return view.PBViewAllianceInstanceDropSerializer.Read((view.PBViewAllianceInstanceDrop)obj, protoReader);
			case 641:
				return view.PBViewAllianceInstanceDropDistrSerializer.Read((view.PBViewAllianceInstanceDropDistr)obj, protoReader);
			case 642:
				return view.PBViewAllianceInstanceMemberRankSerializer.Read((view.PBViewAllianceInstanceMemberRank)obj, protoReader);
			case 643:
				return view.PBViewAllianceInstancePersonRankSerializer.Read((view.PBViewAllianceInstancePersonRank)obj, protoReader);
			case 644:
				return view.PBViewAllianceInstanceRankSerializer.Read((view.PBViewAllianceInstanceRank)obj, protoReader);
			case 645:
				return view.PBViewAllianceLogSerializer.Read((view.PBViewAllianceLog)obj, protoReader);
			case 646:
				return view.PBViewAllianceMemberSerializer.Read((view.PBViewAllianceMember)obj, protoReader);
			case 647:
				return view.PBViewAllianceSimpleSerializer.Read((view.PBViewAllianceSimple)obj, protoReader);
			case 648:
				// Keys 648, 659, 691, 694, 725 and 738 go through private helpers named after the
				// key instead of a direct serializer call. These helpers receive obj uncast, so
				// any cast for those keys happens inside them.
				return _648(obj, protoReader);
			case 649:
				return view.PBViewAllianceWarLayoutSerializer.Read((view.PBViewAllianceWarLayout)obj, protoReader);
			case 650:
				return view.PBViewAllianceWarLayoutPBCellSerializer.Read((view.PBViewAllianceWarLayout.PBCell)obj, protoReader);
			case 651:
				return view.PBViewAllianceWarLayoutPBColumnSerializer.Read((view.PBViewAllianceWarLayout.PBColumn)obj, protoReader);
			case 652:
				return view.PBViewArenaPVPSerializer.Read((view.PBViewArenaPVP)obj, protoReader);
			case 653:
				return view.PBViewArenaRevengeSerializer.Read((view.PBViewArenaRevenge)obj, protoReader);
			case 654:
				return view.PBViewArmySerializer.Read((view.PBViewArmy)obj, protoReader);
			case 655:
				return view.PBViewArmyPBViewArmySoldierCountSerializer.Read((view.PBViewArmy.PBViewArmySoldierCount)obj, protoReader);
			case 656:
				return view.PBViewArmyPBViewArmySoldierLevelSerializer.Read((view.PBViewArmy.PBViewArmySoldierLevel)obj, protoReader);
			case 657:
				return view.PBViewArtifactFragmentSerializer.Read((view.PBViewArtifactFragment)obj, protoReader);
			case 658:
				return view.PBViewBuildingSerializer.Read((view.PBViewBuilding)obj, protoReader);
			case 659:
				return _659(obj, protoReader);
			case 660:
				return view.PBViewBuildingPBViewBuildingProductionSerializer.Read((view.PBViewBuilding.PBViewBuildingProduction)obj, protoReader);
			case 661:
				return view.PBViewCreateSerializer.Read((view.PBViewCreate)obj, protoReader);
			case 662:
				return view.PBViewCrusadeSerializer.Read((view.PBViewCrusade)obj, protoReader);
			case 663:
				return view.PBViewCrusadePBHeroSerializer.Read((view.PBViewCrusade.PBHero)obj, protoReader);
			case 664:
				return view.PBViewCrusadePBHistoryRewardSerializer.Read((view.PBViewCrusade.PBHistoryReward)obj, protoReader);
			case 665:
				return view.PBViewCrusadePBOpponentSerializer.Read((view.PBViewCrusade.PBOpponent)obj, protoReader);
			case 666:
				return view.PBViewDeleteSerializer.Read((view.PBViewDelete)obj, protoReader);
			case 667:
				return view.PBViewDestinySerializer.Read((view.PBViewDestiny)obj, protoReader);
			case 668:
				return view.PBViewEquipSerializer.Read((view.PBViewEquip)obj, protoReader);
			case 669:
				return view.PBViewEquipFragmentSerializer.Read((view.PBViewEquipFragment)obj, protoReader);
			case 670:
				return view.PBViewFriendGiftSerializer.Read((view.PBViewFriendGift)obj, protoReader);
			case 671:
				return view.PBViewFriendRelationSerializer.Read((view.PBViewFriendRelation)obj, protoReader);
			case 672:
				return view.PBViewGemSerializer.Read((view.PBViewGem)obj, protoReader);
			case 673:
				return view.PBViewGemFragmentSerializer.Read((view.PBViewGemFragment)obj, protoReader);
			case 674:
				return view.PBViewGlobalNotificationSerializer.Read((view.PBViewGlobalNotification)obj, protoReader);
			case 675:
				return view.PBViewGlobalNotificationPBViewL10nKeyValueSerializer.Read((view.PBViewGlobalNotification.PBViewL10nKeyValue)obj, protoReader);
			case 676:
				return view.PBViewGlobalNotificationPBViewL10nKeyValuePBExtraMsgSerializer.Read((view.PBViewGlobalNotification.PBViewL10nKeyValue.PBExtraMsg)obj, protoReader);
			case 677:
				return view.PBViewHelpUserInfoSerializer.Read((view.PBViewHelpUserInfo)obj, protoReader);
			case 678:
				return view.PBViewHeroSerializer.Read((view.PBViewHero)obj, protoReader);
			case 679:
				return view.PBViewHeroArtifactSerializer.Read((view.PBViewHeroArtifact)obj, protoReader);
			case 680:
				return view.PBViewHeroSimpleSerializer.Read((view.PBViewHeroSimple)obj, protoReader);
			case 681:
				return view.PBViewHostSerializer.Read((view.PBViewHost)obj, protoReader);
			case 682:
				return view.PBViewInstanceSerializer.Read((view.PBViewInstance)obj, protoReader);
			case 683:
				return view.PBViewItemSerializer.Read((view.PBViewItem)obj, protoReader);
			case 684:
				return view.PBViewLayoutSerializer.Read((view.PBViewLayout)obj, protoReader);
			case 685:
				return view.PBViewMailTransferContentSerializer.Read((view.PBViewMailTransferContent)obj, protoReader);
			case 686:
				return view.PBViewMailTransferContentPairSerializer.Read((view.PBViewMailTransferContent.Pair)obj, protoReader);
			case 687:
				return view.PBViewMailTransferContentStorageContentSerializer.Read((view.PBViewMailTransferContent.StorageContent)obj, protoReader);
			case 688:
				return view.PBViewMonthCardSerializer.Read((view.PBViewMonthCard)obj, protoReader);
			case 689:
				return view.PBViewNotificationSerializer.Read((view.PBViewNotification)obj, protoReader);
			case 690:
				return view.PBViewNotificationPairSerializer.Read((view.PBViewNotification.Pair)obj, protoReader);
			case 691:
				return _691(obj, protoReader);
			case 692:
				return view.PBViewNotificationPBViewNotificationDataSerializer.Read((view.PBViewNotification.PBViewNotificationData)obj, protoReader);
			case 693:
				return view.PBViewPVPOpponentSerializer.Read((view.PBViewPVPOpponent)obj, protoReader);
			case 694:
				return _694(obj, protoReader);
			case 695:
				return view.PBViewPVPRankItemSerializer.Read((view.PBViewPVPRankItem)obj, protoReader);
			case 696:
				return view.PBViewPVPSimpleSerializer.Read((view.PBViewPVPSimple)obj, protoReader);
			case 697:
				return view.PBViewRaidInstanceSerializer.Read((view.PBViewRaidInstance)obj, protoReader);
			case 698:
				return view.PBViewRaidTowerRankItemSerializer.Read((view.PBViewRaidTowerRankItem)obj, protoReader);
			case 699:
				return view.PBViewRankItemSerializer.Read((view.PBViewRankItem)obj, protoReader);
			case 700:
				return view.PBViewRewardSerializer.Read((view.PBViewReward)obj, protoReader);
			case 701:
				return view.PBViewServerSerializer.Read((view.PBViewServer)obj, protoReader);
			case 702:
				return view.PBViewSingleRaidInstanceSerializer.Read((view.PBViewSingleRaidInstance)obj, protoReader);
			case 703:
				return view.PBViewSkillSerializer.Read((view.PBViewSkill)obj, protoReader);
			case 704:
				return view.PBViewSoldierLevelSerializer.Read((view.PBViewSoldierLevel)obj, protoReader);
			case 705:
				return view.PBViewSoulFragmentSerializer.Read((view.PBViewSoulFragment)obj, protoReader);
			case 706:
				return view.PBViewStarChestSerializer.Read((view.PBViewStarChest)obj, protoReader);
			case 707:
				return view.PBViewTopRankSerializer.Read((view.PBViewTopRank)obj, protoReader);
			case 708:
				return view.PBViewUpdateSerializer.Read((view.PBViewUpdate)obj, protoReader);
			case 709:
				return view.PBViewUserSerializer.Read((view.PBViewUser)obj, protoReader);
			case 710:
				return view.PBViewUserAccountSerializer.Read((view.PBViewUserAccount)obj, protoReader);
			case 711:
				return view.PBViewUserAccountNewSerializer.Read((view.PBViewUserAccountNew)obj, protoReader);
			case 712:
				return view.PBViewUserActivitySerializer.Read((view.PBViewUserActivity)obj, protoReader);
			case 713:
				return view.PBViewUserActivityPBActivityOtherViewSerializer.Read((view.PBViewUserActivity.PBActivityOtherView)obj, protoReader);
			case 714:
				return view.PBViewUserActivityPBUserExtendDataSerializer.Read((view.PBViewUserActivity.PBUserExtendData)obj, protoReader);
			case 715:
				return view.PBViewUserActivityPBUserExtendDataPBUserActivityEntrySerializer.Read((view.PBViewUserActivity.PBUserExtendData.PBUserActivityEntry)obj, protoReader);
			case 716:
				return view.PBViewUserAltarSerializer.Read((view.PBViewUserAltar)obj, protoReader);
			case 717:
				return view.PBViewUserArtifactSkillSerializer.Read((view.PBViewUserArtifactSkill)obj, protoReader);
			case 718:
				return view.PBViewUserBagSerializer.Read((view.PBViewUserBag)obj, protoReader);
			case 719:
				return view.PBViewUserBagItemSerializer.Read((view.PBViewUserBagItem)obj, protoReader);
			case 720:
				return view.PBViewUserBuyRecordSerializer.Read((view.PBViewUserBuyRecord)obj, protoReader);
			case 721:
				return view.PBViewUserCrusadeShopSerializer.Read((view.PBViewUserCrusadeShop)obj, protoReader);
			case 722:
				return view.PBViewUserDailyTaskSerializer.Read((view.PBViewUserDailyTask)obj, protoReader);
			case 723:
				return view.PBViewUserGemShopSerializer.Read((view.PBViewUserGemShop)obj, protoReader);
			case 724:
				return view.PBViewUserGuideSerializer.Read((view.PBViewUserGuide)obj, protoReader);
			case 725:
				return _725(obj, protoReader);
			case 726:
				return view.PBViewUserHerosSimpleSerializer.Read((view.PBViewUserHerosSimple)obj, protoReader);
			case 727:
				return view.PBViewUserLoopRewardSerializer.Read((view.PBViewUserLoopReward)obj, protoReader);
			case 728:
				return view.PBViewUserLoopRewardRewardArraySerializer.Read((view.PBViewUserLoopReward.RewardArray)obj, protoReader);
			case 729:
				return view.PBViewUserMysteryItemSerializer.Read((view.PBViewUserMysteryItem)obj, protoReader);
			case 730:
				return view.PBViewUserNewerTaskSerializer.Read((view.PBViewUserNewerTask)obj, protoReader);
			case 731:
				return view.PBViewUserOpenServerAttrSerializer.Read((view.PBViewUserOpenServerAttr)obj, protoReader);
			case 732:
				return view.PBViewUserRaidPalaceSerializer.Read((view.PBViewUserRaidPalace)obj, protoReader);
			case 733:
				return view.PBViewUserRaidTowerSerializer.Read((view.PBViewUserRaidTower)obj, protoReader);
			case 734:
				return view.PBViewUserRewardSerializer.Read((view.PBViewUserReward)obj, protoReader);
			case 735:
				return view.PBViewUserRuneSerializer.Read((view.PBViewUserRune)obj, protoReader);
			case 736:
				return view.PBViewUserServerInfoSerializer.Read((view.PBViewUserServerInfo)obj, protoReader);
			case 737:
				return view.PBViewUserSimpleSerializer.Read((view.PBViewUserSimple)obj, protoReader);
			case 738:
				return _738(obj, protoReader);
			case 739:
				return view.PBViewUserTaskSerializer.Read((view.PBViewUserTask)obj, protoReader);
			case 740:
				return view.PBViewUserTaskFinishDataSerializer.Read((view.PBViewUserTaskFinishData)obj, protoReader);
			case 741:
				return view.PBViewUserTavernSerializer.Read((view.PBViewUserTavern)obj, protoReader);
			case 742:
				return view.PBViewUserTechSerializer.Read((view.PBViewUserTech)obj, protoReader);
			case 743:
				return view.PBViewUserTechPBViewTechLevelSerializer.Read((view.PBViewUserTech.PBViewTechLevel)obj, protoReader);
			case 744:
				return view.PBViewUserVipSerializer.Read((view.PBViewUserVip)obj, protoReader);
			case 745:
				return view.PBViewZoneSerializer.Read((view.PBViewZone)obj, protoReader);
			// Any key outside 640 to 745 returns null rather than throwing. A null result can
			// therefore come either from an unmatched key or from a Read call that returned null.
			default:
				return null;
			}
		}
		/// <summary>
		/// Gives protobuf-net the key for a Type with a single dictionary lookup. It returns -1
		/// when the type has no entry, which this override uses to mean "not registered".
		/// </summary>
		protected override int GetKeyImpl(Type type) {
			int value;
			// TryGetValue matches the exact Type, so a derived class finds no key unless it was
			// registered itself. A null type makes the Dictionary throw ArgumentNullException.
			if (knownTypes.TryGetValue(type, out value)) {
				// The stored key is returned unchanged. That number then selects the branch in
				// Serialize and the case in the read switch.
				return value;
			}
			// -1 lies outside every read case, so Deserialize5 returns null for it.
			return -1;
		}
		/// <summary>
		/// Writes obj with the writer chosen by key num. The method returns nothing, so a key that
		/// matches no branch writes nothing and raises no error here.
		/// </summary>
		protected override void Serialize(int num, object obj, ProtoBuf.ProtoWriter protoWriter) {
			// Integer division groups keys into blocks of 128: 0-127 go to Serialize0, 128-255 to
			// Serialize1, and so on up to 640-767 to Serialize5. For example, key 700 gives 700 /
			// 128 = 5. Keys of 768 and above give 6 or more and match no case. C# division
			// truncates toward zero, so keys from -127 to -1 give 0 and still reach Serialize0.
			switch (num / 128) {
			case 0:
				Serialize0(num, obj, protoWriter);
				break;
			case 1:
				Serialize1(num, obj, protoWriter);
				break;
			case 2:
				Serialize2(num, obj, protoWriter);
				break;
			case 3:
				Serialize3(num, obj, protoWriter);
				break;
			case 4:
				Serialize4(num, obj, protoWriter);
				break;
			case 5:
				// Block 5 is the write side of the keys that Deserialize5 reads. Since 745 / 128
				// is still 5, every key in that switch lands here.
				Serialize5(num, obj, protoWriter);
				break;
			}
		}
	}
}
