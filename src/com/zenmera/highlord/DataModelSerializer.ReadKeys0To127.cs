#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;


namespace com.zenmera.highlord {
  public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel {
    public object Deserialize0(int num1, object obj, global::ProtoBuf.ProtoReader protoReader)
    {
      switch (num1)
      {
        case 0: return global::com.zenmera.highlordserver.proto.chat.PBChatBaseMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatBaseMessage)obj, protoReader);
        case 1: return _1(obj, protoReader);
        case 2: return global::com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessage)obj, protoReader);
        case 3: return global::com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessagePBRequestSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessage.PBRequest)obj, protoReader);
        case 4: return global::com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessagePBResponseSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessage.PBResponse)obj, protoReader);
        case 5: return global::com.zenmera.highlordserver.proto.chat.PBChatCommonRequestSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatCommonRequest)obj, protoReader);
        case 6: return global::com.zenmera.highlordserver.proto.chat.PBChatCommonResponseSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatCommonResponse)obj, protoReader);
        case 7: return global::com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessage)obj, protoReader);
        case 8: return global::com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessagePBRequestSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessage.PBRequest)obj, protoReader);
        case 9: return global::com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessagePBResponseSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessage.PBResponse)obj, protoReader);
        case 10: return global::com.zenmera.highlordserver.proto.chat.PBChatExitChatMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatExitChatMessage)obj, protoReader);
        case 11: return global::com.zenmera.highlordserver.proto.chat.PBChatExitChatMessagePBRequestSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatExitChatMessage.PBRequest)obj, protoReader);
        case 12: return global::com.zenmera.highlordserver.proto.chat.PBChatExitChatMessagePBResponseSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatExitChatMessage.PBResponse)obj, protoReader);
        case 13: return global::com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessage)obj, protoReader);
        case 14: return global::com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessagePBRequestSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessage.PBRequest)obj, protoReader);
        case 15: return global::com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessagePBResponseSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessage.PBResponse)obj, protoReader);
        case 16: return global::com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessage)obj, protoReader);
        case 17: return global::com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessagePBRequestSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessage.PBRequest)obj, protoReader);
        case 18: return global::com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessagePBResponseSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessage.PBResponse)obj, protoReader);
        case 19: return global::com.zenmera.highlordserver.proto.chat.PBChatLoginMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatLoginMessage)obj, protoReader);
        case 20: return global::com.zenmera.highlordserver.proto.chat.PBChatLoginMessagePBLoginConfSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatLoginMessage.PBLoginConf)obj, protoReader);
        case 21: return global::com.zenmera.highlordserver.proto.chat.PBChatLoginMessagePBRequestSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatLoginMessage.PBRequest)obj, protoReader);
        case 22: return global::com.zenmera.highlordserver.proto.chat.PBChatLoginMessagePBResponseSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatLoginMessage.PBResponse)obj, protoReader);
        case 23: return global::com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessage)obj, protoReader);
        case 24: return global::com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessagePBRequestSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessage.PBRequest)obj, protoReader);
        case 25: return global::com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessagePBResponseSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessage.PBResponse)obj, protoReader);
        case 26: return global::com.zenmera.highlordserver.proto.chat.PBChatSendMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatSendMessage)obj, protoReader);
        case 27: return global::com.zenmera.highlordserver.proto.chat.PBChatSendMessagePBRequestSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatSendMessage.PBRequest)obj, protoReader);
        case 28: return global::com.zenmera.highlordserver.proto.chat.PBChatSendMessagePBResponseSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatSendMessage.PBResponse)obj, protoReader);
        case 29: return global::com.zenmera.highlordserver.proto.chat.PBChatServerSendMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatServerSendMessage)obj, protoReader);
        case 30: return global::com.zenmera.highlordserver.proto.chat.PBChatServerSendMessagePBRequestSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatServerSendMessage.PBRequest)obj, protoReader);
        case 31: return global::com.zenmera.highlordserver.proto.chat.PBChatSyncMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatSyncMessage)obj, protoReader);
        case 32: return global::com.zenmera.highlordserver.proto.chat.PBChatSyncMessagePBRequestSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatSyncMessage.PBRequest)obj, protoReader);
        case 33: return global::com.zenmera.highlordserver.proto.chat.PBChatSyncMessagePBResponseSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatSyncMessage.PBResponse)obj, protoReader);
        case 34: return global::com.zenmera.highlordserver.proto.chat.PBChatViewMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatViewMessage)obj, protoReader);
        case 35: return global::com.zenmera.highlordserver.proto.chat.PBChatViewMessageMessagePairSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatViewMessage.MessagePair)obj, protoReader);
        case 36: return _36(obj, protoReader);
        case 37: return _37(obj, protoReader);
        case 38: return global::com.zenmera.highlordserver.proto.chat.PBChatViewMessagePBMessageSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatViewMessage.PBMessage)obj, protoReader);
        case 39: return global::com.zenmera.highlordserver.proto.chat.PBChatViewMessagePBMessageContentSerializer.Read((global::com.zenmera.highlordserver.proto.chat.PBChatViewMessage.PBMessageContent)obj, protoReader);
        case 40: return _40(obj, protoReader);
        case 41: return global::config.PBNewerTaskPatternConfSerializer.Read((global::config.PBNewerTaskPatternConf)obj, protoReader);
        case 42: return global::LBE.Data.PlaybackDataSerializer.Read((global::LBE.Data.PlaybackData)obj, protoReader);
        case 43: return global::rpc.ActivityParamsSerializer.Read((global::rpc.ActivityParams)obj, protoReader);
        case 44: return global::rpc.PBAgreeInviteMessageSerializer.Read((global::rpc.PBAgreeInviteMessage)obj, protoReader);
        case 45: return global::rpc.PBAgreeInviteMessagePBRequestSerializer.Read((global::rpc.PBAgreeInviteMessage.PBRequest)obj, protoReader);
        case 46: return global::rpc.PBAgreeInviteMessagePBResponseSerializer.Read((global::rpc.PBAgreeInviteMessage.PBResponse)obj, protoReader);
        case 47: return global::rpc.PBAllianceAllowRequestMessageSerializer.Read((global::rpc.PBAllianceAllowRequestMessage)obj, protoReader);
        case 48: return global::rpc.PBAllianceAllowRequestMessagePBRequestSerializer.Read((global::rpc.PBAllianceAllowRequestMessage.PBRequest)obj, protoReader);
        case 49: return global::rpc.PBAllianceAllowRequestMessagePBResponseSerializer.Read((global::rpc.PBAllianceAllowRequestMessage.PBResponse)obj, protoReader);
        case 50: return global::rpc.PBAllianceCancelRequestJoinMessageSerializer.Read((global::rpc.PBAllianceCancelRequestJoinMessage)obj, protoReader);
        case 51: return global::rpc.PBAllianceCancelRequestJoinMessagePBRequestSerializer.Read((global::rpc.PBAllianceCancelRequestJoinMessage.PBRequest)obj, protoReader);
        case 52: return global::rpc.PBAllianceCancelRequestJoinMessagePBResponseSerializer.Read((global::rpc.PBAllianceCancelRequestJoinMessage.PBResponse)obj, protoReader);
        case 53: return global::rpc.PBAllianceChangeAllianceChiefMessageSerializer.Read((global::rpc.PBAllianceChangeAllianceChiefMessage)obj, protoReader);
        case 54: return global::rpc.PBAllianceChangeAllianceChiefMessagePBRequestSerializer.Read((global::rpc.PBAllianceChangeAllianceChiefMessage.PBRequest)obj, protoReader);
        case 55: return global::rpc.PBAllianceChangeAllianceChiefMessagePBResponseSerializer.Read((global::rpc.PBAllianceChangeAllianceChiefMessage.PBResponse)obj, protoReader);
        case 56: return global::rpc.PBAllianceChangeIconMessageSerializer.Read((global::rpc.PBAllianceChangeIconMessage)obj, protoReader);
        case 57: return global::rpc.PBAllianceChangeIconMessagePBRequestSerializer.Read((global::rpc.PBAllianceChangeIconMessage.PBRequest)obj, protoReader);
        case 58: return global::rpc.PBAllianceChangeIconMessagePBResponseSerializer.Read((global::rpc.PBAllianceChangeIconMessage.PBResponse)obj, protoReader);
        case 59: return global::rpc.PBAllianceContributeResourceMessageSerializer.Read((global::rpc.PBAllianceContributeResourceMessage)obj, protoReader);
        case 60: return global::rpc.PBAllianceContributeResourceMessagePBRequestSerializer.Read((global::rpc.PBAllianceContributeResourceMessage.PBRequest)obj, protoReader);
        case 61: return global::rpc.PBAllianceContributeResourceMessagePBResponseSerializer.Read((global::rpc.PBAllianceContributeResourceMessage.PBResponse)obj, protoReader);
        case 62: return global::rpc.PBAllianceCreateMessageSerializer.Read((global::rpc.PBAllianceCreateMessage)obj, protoReader);
        case 63: return global::rpc.PBAllianceCreateMessagePBRequestSerializer.Read((global::rpc.PBAllianceCreateMessage.PBRequest)obj, protoReader);
        case 64: return global::rpc.PBAllianceCreateMessagePBResponseSerializer.Read((global::rpc.PBAllianceCreateMessage.PBResponse)obj, protoReader);
        case 65: return global::rpc.PBAllianceDemotionMessageSerializer.Read((global::rpc.PBAllianceDemotionMessage)obj, protoReader);
        case 66: return global::rpc.PBAllianceDemotionMessagePBRequestSerializer.Read((global::rpc.PBAllianceDemotionMessage.PBRequest)obj, protoReader);
        case 67: return global::rpc.PBAllianceDemotionMessagePBResponseSerializer.Read((global::rpc.PBAllianceDemotionMessage.PBResponse)obj, protoReader);
        case 68: return global::rpc.PBAllianceDenyRequestMessageSerializer.Read((global::rpc.PBAllianceDenyRequestMessage)obj, protoReader);
        case 69: return global::rpc.PBAllianceDenyRequestMessagePBRequestSerializer.Read((global::rpc.PBAllianceDenyRequestMessage.PBRequest)obj, protoReader);
        case 70: return global::rpc.PBAllianceDenyRequestMessagePBResponseSerializer.Read((global::rpc.PBAllianceDenyRequestMessage.PBResponse)obj, protoReader);
        case 71: return global::rpc.PBAllianceDismissMessageSerializer.Read((global::rpc.PBAllianceDismissMessage)obj, protoReader);
        case 72: return global::rpc.PBAllianceDismissMessagePBRequestSerializer.Read((global::rpc.PBAllianceDismissMessage.PBRequest)obj, protoReader);
        case 73: return global::rpc.PBAllianceDismissMessagePBResponseSerializer.Read((global::rpc.PBAllianceDismissMessage.PBResponse)obj, protoReader);
        case 74: return global::rpc.PBAllianceFetchDetailMessageSerializer.Read((global::rpc.PBAllianceFetchDetailMessage)obj, protoReader);
        case 75: return global::rpc.PBAllianceFetchDetailMessagePBRequestSerializer.Read((global::rpc.PBAllianceFetchDetailMessage.PBRequest)obj, protoReader);
        case 76: return global::rpc.PBAllianceFetchDetailMessagePBResponseSerializer.Read((global::rpc.PBAllianceFetchDetailMessage.PBResponse)obj, protoReader);
        case 77: return global::rpc.PBAllianceGetApplicantsMessageSerializer.Read((global::rpc.PBAllianceGetApplicantsMessage)obj, protoReader);
        case 78: return global::rpc.PBAllianceGetApplicantsMessagePBRequestSerializer.Read((global::rpc.PBAllianceGetApplicantsMessage.PBRequest)obj, protoReader);
        case 79: return global::rpc.PBAllianceGetApplicantsMessagePBResponseSerializer.Read((global::rpc.PBAllianceGetApplicantsMessage.PBResponse)obj, protoReader);
        case 80: return global::rpc.PBAllianceGetInstanceListMessageSerializer.Read((global::rpc.PBAllianceGetInstanceListMessage)obj, protoReader);
        case 81: return global::rpc.PBAllianceGetInstanceListMessagePBRequestSerializer.Read((global::rpc.PBAllianceGetInstanceListMessage.PBRequest)obj, protoReader);
        case 82: return global::rpc.PBAllianceGetInstanceListMessagePBResponseSerializer.Read((global::rpc.PBAllianceGetInstanceListMessage.PBResponse)obj, protoReader);
        case 83: return global::rpc.PBAllianceGetMailsMessageSerializer.Read((global::rpc.PBAllianceGetMailsMessage)obj, protoReader);
        case 84: return global::rpc.PBAllianceGetMailsMessagePBRequestSerializer.Read((global::rpc.PBAllianceGetMailsMessage.PBRequest)obj, protoReader);
        case 85: return global::rpc.PBAllianceGetMailsMessagePBResponseSerializer.Read((global::rpc.PBAllianceGetMailsMessage.PBResponse)obj, protoReader);
        case 86: return global::rpc.PBAllianceGetMessageSerializer.Read((global::rpc.PBAllianceGetMessage)obj, protoReader);
        case 87: return global::rpc.PBAllianceGetMessagePBRequestSerializer.Read((global::rpc.PBAllianceGetMessage.PBRequest)obj, protoReader);
        case 88: return global::rpc.PBAllianceGetMessagePBResponseSerializer.Read((global::rpc.PBAllianceGetMessage.PBResponse)obj, protoReader);
        case 89: return global::rpc.PBAllianceGetRankMessageSerializer.Read((global::rpc.PBAllianceGetRankMessage)obj, protoReader);
        case 90: return global::rpc.PBAllianceGetRankMessagePBRequestSerializer.Read((global::rpc.PBAllianceGetRankMessage.PBRequest)obj, protoReader);
        case 91: return global::rpc.PBAllianceGetRankMessagePBResponseSerializer.Read((global::rpc.PBAllianceGetRankMessage.PBResponse)obj, protoReader);
        case 92: return global::rpc.PBAllianceInstanceDropAppDetailSerializer.Read((global::rpc.PBAllianceInstanceDropAppDetail)obj, protoReader);
        case 93: return global::rpc.PBAllianceInstanceDropAppDetailPBRequestSerializer.Read((global::rpc.PBAllianceInstanceDropAppDetail.PBRequest)obj, protoReader);
        case 94: return global::rpc.PBAllianceInstanceDropAppDetailPBResponseSerializer.Read((global::rpc.PBAllianceInstanceDropAppDetail.PBResponse)obj, protoReader);
        case 95: return global::rpc.PBAllianceInstanceDropApplySerializer.Read((global::rpc.PBAllianceInstanceDropApply)obj, protoReader);
        case 96: return global::rpc.PBAllianceInstanceDropApplyPBRequestSerializer.Read((global::rpc.PBAllianceInstanceDropApply.PBRequest)obj, protoReader);
        case 97: return global::rpc.PBAllianceInstanceDropApplyPBResponseSerializer.Read((global::rpc.PBAllianceInstanceDropApply.PBResponse)obj, protoReader);
        case 98: return global::rpc.PBAllianceInstanceDropDistSerializer.Read((global::rpc.PBAllianceInstanceDropDist)obj, protoReader);
        case 99: return global::rpc.PBAllianceInstanceDropDistPBRequestSerializer.Read((global::rpc.PBAllianceInstanceDropDist.PBRequest)obj, protoReader);
        case 100: return global::rpc.PBAllianceInstanceDropDistPBResponseSerializer.Read((global::rpc.PBAllianceInstanceDropDist.PBResponse)obj, protoReader);
        case 101: return global::rpc.PBAllianceInstanceFightSerializer.Read((global::rpc.PBAllianceInstanceFight)obj, protoReader);
        case 102: return global::rpc.PBAllianceInstanceFightPBRequestSerializer.Read((global::rpc.PBAllianceInstanceFight.PBRequest)obj, protoReader);
        case 103: return global::rpc.PBAllianceInstanceFightPBResponseSerializer.Read((global::rpc.PBAllianceInstanceFight.PBResponse)obj, protoReader);
        case 104: return _104(obj, protoReader);
        case 105: return global::rpc.PBAllianceInstanceGetDropAppsSerializer.Read((global::rpc.PBAllianceInstanceGetDropApps)obj, protoReader);
        case 106: return global::rpc.PBAllianceInstanceGetDropAppsPBRequestSerializer.Read((global::rpc.PBAllianceInstanceGetDropApps.PBRequest)obj, protoReader);
        case 107: return global::rpc.PBAllianceInstanceGetDropAppsPBResponseSerializer.Read((global::rpc.PBAllianceInstanceGetDropApps.PBResponse)obj, protoReader);
        case 108: return global::rpc.PBAllianceInstanceGetDropsDistListMessageSerializer.Read((global::rpc.PBAllianceInstanceGetDropsDistListMessage)obj, protoReader);
        case 109: return global::rpc.PBAllianceInstanceGetDropsDistListMessagePBRequestSerializer.Read((global::rpc.PBAllianceInstanceGetDropsDistListMessage.PBRequest)obj, protoReader);
        case 110: return global::rpc.PBAllianceInstanceGetDropsDistListMessagePBResponseSerializer.Read((global::rpc.PBAllianceInstanceGetDropsDistListMessage.PBResponse)obj, protoReader);
        case 111: return global::rpc.PBAllianceInstanceGetDropsMessageSerializer.Read((global::rpc.PBAllianceInstanceGetDropsMessage)obj, protoReader);
        case 112: return global::rpc.PBAllianceInstanceGetDropsMessagePBRequestSerializer.Read((global::rpc.PBAllianceInstanceGetDropsMessage.PBRequest)obj, protoReader);
        case 113: return global::rpc.PBAllianceInstanceGetDropsMessagePBResponseSerializer.Read((global::rpc.PBAllianceInstanceGetDropsMessage.PBResponse)obj, protoReader);
        case 114: return global::rpc.PBAllianceInstanceGetMemberRankSerializer.Read((global::rpc.PBAllianceInstanceGetMemberRank)obj, protoReader);
        case 115: return global::rpc.PBAllianceInstanceGetMemberRankPBRequestSerializer.Read((global::rpc.PBAllianceInstanceGetMemberRank.PBRequest)obj, protoReader);
        case 116: return global::rpc.PBAllianceInstanceGetMemberRankPBResponseSerializer.Read((global::rpc.PBAllianceInstanceGetMemberRank.PBResponse)obj, protoReader);
        case 117: return global::rpc.PBAllianceInstanceGetTotalRankSerializer.Read((global::rpc.PBAllianceInstanceGetTotalRank)obj, protoReader);
        case 118: return global::rpc.PBAllianceInstanceGetTotalRankPBRequestSerializer.Read((global::rpc.PBAllianceInstanceGetTotalRank.PBRequest)obj, protoReader);
        case 119: return global::rpc.PBAllianceInstanceGetTotalRankPBResponseSerializer.Read((global::rpc.PBAllianceInstanceGetTotalRank.PBResponse)obj, protoReader);
        case 120: return global::rpc.PBAllianceInstanceOpenSerializer.Read((global::rpc.PBAllianceInstanceOpen)obj, protoReader);
        case 121: return global::rpc.PBAllianceInstanceOpenPBRequestSerializer.Read((global::rpc.PBAllianceInstanceOpen.PBRequest)obj, protoReader);
        case 122: return global::rpc.PBAllianceInstanceOpenPBResponseSerializer.Read((global::rpc.PBAllianceInstanceOpen.PBResponse)obj, protoReader);
        case 123: return global::rpc.PBAllianceInstancePrepareSerializer.Read((global::rpc.PBAllianceInstancePrepare)obj, protoReader);
        case 124: return global::rpc.PBAllianceInstancePreparePBRequestSerializer.Read((global::rpc.PBAllianceInstancePrepare.PBRequest)obj, protoReader);
        case 125: return global::rpc.PBAllianceInstancePreparePBResponseSerializer.Read((global::rpc.PBAllianceInstancePrepare.PBResponse)obj, protoReader);
        case 126: return global::rpc.PBAllianceLogFetchMessageSerializer.Read((global::rpc.PBAllianceLogFetchMessage)obj, protoReader);
        case 127: return global::rpc.PBAllianceLogFetchMessagePBRequestSerializer.Read((global::rpc.PBAllianceLogFetchMessage.PBRequest)obj, protoReader);
        default: return null;
      }
    }
  }
}


#endregion
#pragma warning restore 1591, 0612, 3021
