/*
 * Routes a value to the writer for its concrete protobuf message or enum type, choosing the writer
 * by an integer key from 0 to 127. Serialize0 is one switch: each case casts obj to a single fixed
 * type, hands it and the caller's ProtoWriter to that type's static Write method, and returns.
 * Keys 0 to 40 cover chat types, 41 and 42 a config type and a playback type, and 43 onward rpc
 * types. Many messages are followed by their nested PBRequest and PBResponse types. No state is
 * kept between calls, and the caller supplies both the key and the writer.
 */
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// The key alone picks the target type, so the caller must pass an object whose runtime
        /// type matches that key. A mismatched reference type throws InvalidCastException at the
        /// cast, before Write runs, so nothing reaches the writer for that call. A key outside 0 to
        /// 127 matches no case, and the method returns without writing or throwing. A wrong key can
        /// therefore lead to silently missing output rather than an error.
        /// </summary>
        public void Serialize0(int num1, object obj, ProtoBuf.ProtoWriter protoWriter)
        {
            // Each case ends in return because C# does not let one case fall into the next. There
            // is no default branch, so for example num1 = -1 or num1 = 128 leaves protoWriter
            // untouched.
            switch (num1)
            {
                // Each serializer's name is the type's path with the dots between nested types
                // removed, plus "Serializer", in the type's own namespace. For example,
                // PBChatBroadCastMessage.PBRequest is written by
                // PBChatBroadCastMessagePBRequestSerializer. A new case should follow the same
                // pattern.
                case 0:
                    // This is a reference-type cast, so a null obj passes the cast and goes on to
                    // Write. How null is handled from there is decided by the per-type Write, not
                    // by this switch.
                    com.zenmera.highlordserver.proto.chat.PBChatBaseMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatBaseMessage)obj, protoWriter);
                    return;
                // Enum cases unbox twice: (int)obj and then a cast to the enum. This works when
                // obj is a boxed int, or a boxed enum whose underlying type is int. For example, a
                // boxed int 2 with key 1 becomes Action value 2. A boxed long or short throws
                // InvalidCastException, and a null obj throws NullReferenceException at the
                // unboxing.
                case 1:
                    com.zenmera.highlordserver.proto.chat.PBChatBaseMessageActionSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatBaseMessage.Action)(int)obj, protoWriter);
                    return;
                case 2:
                    com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessage)obj, protoWriter);
                    return;
                // Nested request and response classes are types separate from their outer message.
                // Passing a PBChatBroadCastMessage with key 3 fails the cast to
                // PBChatBroadCastMessage.PBRequest, even though the two are closely related.
                case 3:
                    com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessagePBRequestSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessage.PBRequest)obj, protoWriter);
                    return;
                case 4:
                    com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessagePBResponseSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatBroadCastMessage.PBResponse)obj, protoWriter);
                    return;
                // Keys 5 and 6 are standalone request and response types. They are not nested
                // inside a message, unlike the PBRequest and PBResponse pairs around them.
                case 5:
                    com.zenmera.highlordserver.proto.chat.PBChatCommonRequestSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatCommonRequest)obj, protoWriter);
                    return;
                case 6:
                    com.zenmera.highlordserver.proto.chat.PBChatCommonResponseSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatCommonResponse)obj, protoWriter);
                    return;
                case 7:
                    com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessage)obj, protoWriter);
                    return;
                case 8:
                    com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessagePBRequestSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessage.PBRequest)obj, protoWriter);
                    return;
                case 9:
                    com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessagePBResponseSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatEnterChatMessage.PBResponse)obj, protoWriter);
                    return;
                case 10:
                    com.zenmera.highlordserver.proto.chat.PBChatExitChatMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatExitChatMessage)obj, protoWriter);
                    return;
                case 11:
                    com.zenmera.highlordserver.proto.chat.PBChatExitChatMessagePBRequestSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatExitChatMessage.PBRequest)obj, protoWriter);
                    return;
                case 12:
                    com.zenmera.highlordserver.proto.chat.PBChatExitChatMessagePBResponseSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatExitChatMessage.PBResponse)obj, protoWriter);
                    return;
                case 13:
                    com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessage)obj, protoWriter);
                    return;
                case 14:
                    com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessagePBRequestSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessage.PBRequest)obj, protoWriter);
                    return;
                case 15:
                    com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessagePBResponseSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatIncrementMsgNumMessage.PBResponse)obj, protoWriter);
                    return;
                case 16:
                    com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessage)obj, protoWriter);
                    return;
                case 17:
                    com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessagePBRequestSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessage.PBRequest)obj, protoWriter);
                    return;
                case 18:
                    com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessagePBResponseSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatListServerSessionsMessage.PBResponse)obj, protoWriter);
                    return;
                case 19:
                    com.zenmera.highlordserver.proto.chat.PBChatLoginMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatLoginMessage)obj, protoWriter);
                    return;
                // Key 20 goes to the nested PBLoginConf type, so the login message's PBRequest and
                // PBResponse take 21 and 22 instead of directly following 19.
                case 20:
                    com.zenmera.highlordserver.proto.chat.PBChatLoginMessagePBLoginConfSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatLoginMessage.PBLoginConf)obj, protoWriter);
                    return;
                case 21:
                    com.zenmera.highlordserver.proto.chat.PBChatLoginMessagePBRequestSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatLoginMessage.PBRequest)obj, protoWriter);
                    return;
                case 22:
                    com.zenmera.highlordserver.proto.chat.PBChatLoginMessagePBResponseSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatLoginMessage.PBResponse)obj, protoWriter);
                    return;
                case 23:
                    com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessage)obj, protoWriter);
                    return;
                case 24:
                    com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessagePBRequestSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessage.PBRequest)obj, protoWriter);
                    return;
                case 25:
                    com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessagePBResponseSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatMessageDownloadMessage.PBResponse)obj, protoWriter);
                    return;
                case 26:
                    com.zenmera.highlordserver.proto.chat.PBChatSendMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatSendMessage)obj, protoWriter);
                    return;
                case 27:
                    com.zenmera.highlordserver.proto.chat.PBChatSendMessagePBRequestSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatSendMessage.PBRequest)obj, protoWriter);
                    return;
                case 28:
                    com.zenmera.highlordserver.proto.chat.PBChatSendMessagePBResponseSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatSendMessage.PBResponse)obj, protoWriter);
                    return;
                case 29:
                    com.zenmera.highlordserver.proto.chat.PBChatServerSendMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatServerSendMessage)obj, protoWriter);
                    return;
                // PBChatServerSendMessage has only a PBRequest case at 30. Key 31 already starts
                // the next message, PBChatSyncMessage.
                case 30:
                    com.zenmera.highlordserver.proto.chat.PBChatServerSendMessagePBRequestSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatServerSendMessage.PBRequest)obj, protoWriter);
                    return;
                case 31:
                    com.zenmera.highlordserver.proto.chat.PBChatSyncMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatSyncMessage)obj, protoWriter);
                    return;
                case 32:
                    com.zenmera.highlordserver.proto.chat.PBChatSyncMessagePBRequestSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatSyncMessage.PBRequest)obj, protoWriter);
                    return;
                case 33:
                    com.zenmera.highlordserver.proto.chat.PBChatSyncMessagePBResponseSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatSyncMessage.PBResponse)obj, protoWriter);
                    return;
                case 34:
                    com.zenmera.highlordserver.proto.chat.PBChatViewMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatViewMessage)obj, protoWriter);
                    return;
                // Key 35 is the nested MessagePair class, written through a reference cast. Key 36
                // is the MessagePairKey enum, written through the unboxing path, so the two
                // similar names take different cast routes.
                case 35:
                    com.zenmera.highlordserver.proto.chat.PBChatViewMessageMessagePairSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatViewMessage.MessagePair)obj, protoWriter);
                    return;
                case 36:
                    com.zenmera.highlordserver.proto.chat.PBChatViewMessageMessagePairKeySerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatViewMessage.MessagePairKey)(int)obj, protoWriter);
                    return;
                case 37:
                    com.zenmera.highlordserver.proto.chat.PBChatViewMessageMessageTypeSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatViewMessage.MessageType)(int)obj, protoWriter);
                    return;
                // Keys 38 and 39 are the nested PBMessage and PBMessageContent classes of
                // PBChatViewMessage. Both use reference casts and so accept a null obj at this
                // step.
                case 38:
                    com.zenmera.highlordserver.proto.chat.PBChatViewMessagePBMessageSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatViewMessage.PBMessage)obj, protoWriter);
                    return;
                case 39:
                    com.zenmera.highlordserver.proto.chat.PBChatViewMessagePBMessageContentSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatViewMessage.PBMessageContent)obj, protoWriter);
                    return;
                // Key 40, the RoomType enum, is the last chat key. The fully qualified
                // com.zenmera.highlordserver names end here.
                case 40:
                    com.zenmera.highlordserver.proto.chat.PBChatViewMessageRoomTypeSerializer.Write((com.zenmera.highlordserver.proto.chat.PBChatViewMessage.RoomType)(int)obj, protoWriter);
                    return;
                // Unlike the fully qualified chat names, config, LBE and rpc are unqualified. C#
                // resolves them from the enclosing namespace outward, so a namespace with one of
                // these names added under com.zenmera.highlord or com.zenmera would change which
                // types these cases bind to.
                case 41:
                    config.PBNewerTaskPatternConfSerializer.Write((config.PBNewerTaskPatternConf)obj, protoWriter);
                    return;
                // Key 42 is the only LBE.Data type in this range. It has no nested request or
                // response cases.
                case 42:
                    LBE.Data.PlaybackDataSerializer.Write((LBE.Data.PlaybackData)obj, protoWriter);
                    return;
                // Key 43 starts the rpc types with ActivityParams, which stands alone. From key 44
                // the entries come in threes.
                case 43:
                    rpc.ActivityParamsSerializer.Write((rpc.ActivityParams)obj, protoWriter);
                    return;
                // From 44 to 103 the keys form triples: outer message, PBRequest, PBResponse. A
                // key k is an outer message when (k - 44) is divisible by 3. For example, k = 74
                // gives 30, so 74 is PBAllianceFetchDetailMessage, and 75 and 76 are its request
                // and response.
                case 44:
                    rpc.PBAgreeInviteMessageSerializer.Write((rpc.PBAgreeInviteMessage)obj, protoWriter);
                    return;
                case 45:
                    rpc.PBAgreeInviteMessagePBRequestSerializer.Write((rpc.PBAgreeInviteMessage.PBRequest)obj, protoWriter);
                    return;
                case 46:
                    rpc.PBAgreeInviteMessagePBResponseSerializer.Write((rpc.PBAgreeInviteMessage.PBResponse)obj, protoWriter);
                    return;
                case 47:
                    rpc.PBAllianceAllowRequestMessageSerializer.Write((rpc.PBAllianceAllowRequestMessage)obj, protoWriter);
                    return;
                case 48:
                    rpc.PBAllianceAllowRequestMessagePBRequestSerializer.Write((rpc.PBAllianceAllowRequestMessage.PBRequest)obj, protoWriter);
                    return;
                case 49:
                    rpc.PBAllianceAllowRequestMessagePBResponseSerializer.Write((rpc.PBAllianceAllowRequestMessage.PBResponse)obj, protoWriter);
                    return;
                // Keys 50 to 52 are the triple for PBAllianceCancelRequestJoinMessage. Like the
                // other triples, only the outer message and its two nested classes appear here.
                case 50:
                    rpc.PBAllianceCancelRequestJoinMessageSerializer.Write((rpc.PBAllianceCancelRequestJoinMessage)obj, protoWriter);
                    return;
                case 51:
                    rpc.PBAllianceCancelRequestJoinMessagePBRequestSerializer.Write((rpc.PBAllianceCancelRequestJoinMessage.PBRequest)obj, protoWriter);
                    return;
                case 52:
                    rpc.PBAllianceCancelRequestJoinMessagePBResponseSerializer.Write((rpc.PBAllianceCancelRequestJoinMessage.PBResponse)obj, protoWriter);
                    return;
                case 53:
                    rpc.PBAllianceChangeAllianceChiefMessageSerializer.Write((rpc.PBAllianceChangeAllianceChiefMessage)obj, protoWriter);
                    return;
                case 54:
                    rpc.PBAllianceChangeAllianceChiefMessagePBRequestSerializer.Write((rpc.PBAllianceChangeAllianceChiefMessage.PBRequest)obj, protoWriter);
                    return;
                case 55:
                    rpc.PBAllianceChangeAllianceChiefMessagePBResponseSerializer.Write((rpc.PBAllianceChangeAllianceChiefMessage.PBResponse)obj, protoWriter);
                    return;
                case 56:
                    rpc.PBAllianceChangeIconMessageSerializer.Write((rpc.PBAllianceChangeIconMessage)obj, protoWriter);
                    return;
                case 57:
                    rpc.PBAllianceChangeIconMessagePBRequestSerializer.Write((rpc.PBAllianceChangeIconMessage.PBRequest)obj, protoWriter);
                    return;
                case 58:
                    rpc.PBAllianceChangeIconMessagePBResponseSerializer.Write((rpc.PBAllianceChangeIconMessage.PBResponse)obj, protoWriter);
                    return;
                case 59:
                    rpc.PBAllianceContributeResourceMessageSerializer.Write((rpc.PBAllianceContributeResourceMessage)obj, protoWriter);
                    return;
                case 60:
                    rpc.PBAllianceContributeResourceMessagePBRequestSerializer.Write((rpc.PBAllianceContributeResourceMessage.PBRequest)obj, protoWriter);
                    return;
                case 61:
                    rpc.PBAllianceContributeResourceMessagePBResponseSerializer.Write((rpc.PBAllianceContributeResourceMessage.PBResponse)obj, protoWriter);
                    return;
                // Keys 62 to 64 are the PBAllianceCreateMessage triple. By the rule above, (62 -
                // 44) = 18 is divisible by 3, which confirms 62 as the outer message.
                case 62:
                    rpc.PBAllianceCreateMessageSerializer.Write((rpc.PBAllianceCreateMessage)obj, protoWriter);
                    return;
                case 63:
                    rpc.PBAllianceCreateMessagePBRequestSerializer.Write((rpc.PBAllianceCreateMessage.PBRequest)obj, protoWriter);
                    return;
                case 64:
                    rpc.PBAllianceCreateMessagePBResponseSerializer.Write((rpc.PBAllianceCreateMessage.PBResponse)obj, protoWriter);
                    return;
                case 65:
                    rpc.PBAllianceDemotionMessageSerializer.Write((rpc.PBAllianceDemotionMessage)obj, protoWriter);
                    return;
                case 66:
                    rpc.PBAllianceDemotionMessagePBRequestSerializer.Write((rpc.PBAllianceDemotionMessage.PBRequest)obj, protoWriter);
                    return;
                case 67:
                    rpc.PBAllianceDemotionMessagePBResponseSerializer.Write((rpc.PBAllianceDemotionMessage.PBResponse)obj, protoWriter);
                    return;
                case 68:
                    rpc.PBAllianceDenyRequestMessageSerializer.Write((rpc.PBAllianceDenyRequestMessage)obj, protoWriter);
                    return;
                case 69:
                    rpc.PBAllianceDenyRequestMessagePBRequestSerializer.Write((rpc.PBAllianceDenyRequestMessage.PBRequest)obj, protoWriter);
                    return;
                case 70:
                    rpc.PBAllianceDenyRequestMessagePBResponseSerializer.Write((rpc.PBAllianceDenyRequestMessage.PBResponse)obj, protoWriter);
                    return;
                case 71:
                    rpc.PBAllianceDismissMessageSerializer.Write((rpc.PBAllianceDismissMessage)obj, protoWriter);
                    return;
                case 72:
                    rpc.PBAllianceDismissMessagePBRequestSerializer.Write((rpc.PBAllianceDismissMessage.PBRequest)obj, protoWriter);
                    return;
                case 73:
                    rpc.PBAllianceDismissMessagePBResponseSerializer.Write((rpc.PBAllianceDismissMessage.PBResponse)obj, protoWriter);
                    return;
                case 74:
                    rpc.PBAllianceFetchDetailMessageSerializer.Write((rpc.PBAllianceFetchDetailMessage)obj, protoWriter);
                    return;
                case 75:
                    rpc.PBAllianceFetchDetailMessagePBRequestSerializer.Write((rpc.PBAllianceFetchDetailMessage.PBRequest)obj, protoWriter);
                    return;
                case 76:
                    rpc.PBAllianceFetchDetailMessagePBResponseSerializer.Write((rpc.PBAllianceFetchDetailMessage.PBResponse)obj, protoWriter);
                    return;
                case 77:
                    rpc.PBAllianceGetApplicantsMessageSerializer.Write((rpc.PBAllianceGetApplicantsMessage)obj, protoWriter);
                    return;
                case 78:
                    rpc.PBAllianceGetApplicantsMessagePBRequestSerializer.Write((rpc.PBAllianceGetApplicantsMessage.PBRequest)obj, protoWriter);
                    return;
                case 79:
                    rpc.PBAllianceGetApplicantsMessagePBResponseSerializer.Write((rpc.PBAllianceGetApplicantsMessage.PBResponse)obj, protoWriter);
                    return;
                case 80:
                    rpc.PBAllianceGetInstanceListMessageSerializer.Write((rpc.PBAllianceGetInstanceListMessage)obj, protoWriter);
                    return;
                case 81:
                    rpc.PBAllianceGetInstanceListMessagePBRequestSerializer.Write((rpc.PBAllianceGetInstanceListMessage.PBRequest)obj, protoWriter);
                    return;
                case 82:
                    rpc.PBAllianceGetInstanceListMessagePBResponseSerializer.Write((rpc.PBAllianceGetInstanceListMessage.PBResponse)obj, protoWriter);
                    return;
                case 83:
                    rpc.PBAllianceGetMailsMessageSerializer.Write((rpc.PBAllianceGetMailsMessage)obj, protoWriter);
                    return;
                case 84:
                    rpc.PBAllianceGetMailsMessagePBRequestSerializer.Write((rpc.PBAllianceGetMailsMessage.PBRequest)obj, protoWriter);
                    return;
                case 85:
                    rpc.PBAllianceGetMailsMessagePBResponseSerializer.Write((rpc.PBAllianceGetMailsMessage.PBResponse)obj, protoWriter);
                    return;
                // PBAllianceGetMessage at 86 has a short name close to other PBAllianceGet names.
                // The cast accepts only that exact type, so a key meant for GetMailsMessage or
                // GetRankMessage fails the cast here.
                case 86:
                    rpc.PBAllianceGetMessageSerializer.Write((rpc.PBAllianceGetMessage)obj, protoWriter);
                    return;
                case 87:
                    rpc.PBAllianceGetMessagePBRequestSerializer.Write((rpc.PBAllianceGetMessage.PBRequest)obj, protoWriter);
                    return;
                case 88:
                    rpc.PBAllianceGetMessagePBResponseSerializer.Write((rpc.PBAllianceGetMessage.PBResponse)obj, protoWriter);
                    return;
                case 89:
                    rpc.PBAllianceGetRankMessageSerializer.Write((rpc.PBAllianceGetRankMessage)obj, protoWriter);
                    return;
                case 90:
                    rpc.PBAllianceGetRankMessagePBRequestSerializer.Write((rpc.PBAllianceGetRankMessage.PBRequest)obj, protoWriter);
                    return;
                case 91:
                    rpc.PBAllianceGetRankMessagePBResponseSerializer.Write((rpc.PBAllianceGetRankMessage.PBResponse)obj, protoWriter);
                    return;
                // From 92 the rpc type names drop the Message suffix, as in
                // PBAllianceInstanceDropAppDetail. The serializer name is still formed by joining
                // the type path and adding "Serializer".
                case 92:
                    rpc.PBAllianceInstanceDropAppDetailSerializer.Write((rpc.PBAllianceInstanceDropAppDetail)obj, protoWriter);
                    return;
                case 93:
                    rpc.PBAllianceInstanceDropAppDetailPBRequestSerializer.Write((rpc.PBAllianceInstanceDropAppDetail.PBRequest)obj, protoWriter);
                    return;
                case 94:
                    rpc.PBAllianceInstanceDropAppDetailPBResponseSerializer.Write((rpc.PBAllianceInstanceDropAppDetail.PBResponse)obj, protoWriter);
                    return;
                case 95:
                    rpc.PBAllianceInstanceDropApplySerializer.Write((rpc.PBAllianceInstanceDropApply)obj, protoWriter);
                    return;
                case 96:
                    rpc.PBAllianceInstanceDropApplyPBRequestSerializer.Write((rpc.PBAllianceInstanceDropApply.PBRequest)obj, protoWriter);
                    return;
                case 97:
                    rpc.PBAllianceInstanceDropApplyPBResponseSerializer.Write((rpc.PBAllianceInstanceDropApply.PBResponse)obj, protoWriter);
                    return;
                case 98:
                    rpc.PBAllianceInstanceDropDistSerializer.Write((rpc.PBAllianceInstanceDropDist)obj, protoWriter);
                    return;
                case 99:
                    rpc.PBAllianceInstanceDropDistPBRequestSerializer.Write((rpc.PBAllianceInstanceDropDist.PBRequest)obj, protoWriter);
                    return;
                // Key 100 closes the PBAllianceInstanceDropDist triple, with (98 - 44) = 54
                // divisible by 3. The last full triple of this run then covers 101 to 103.
                case 100:
                    rpc.PBAllianceInstanceDropDistPBResponseSerializer.Write((rpc.PBAllianceInstanceDropDist.PBResponse)obj, protoWriter);
                    return;
                case 101:
                    rpc.PBAllianceInstanceFightSerializer.Write((rpc.PBAllianceInstanceFight)obj, protoWriter);
                    return;
                case 102:
                    rpc.PBAllianceInstanceFightPBRequestSerializer.Write((rpc.PBAllianceInstanceFight.PBRequest)obj, protoWriter);
                    return;
                case 103:
                    rpc.PBAllianceInstanceFightPBResponseSerializer.Write((rpc.PBAllianceInstanceFight.PBResponse)obj, protoWriter);
                    return;
                // Key 104 is the nested PBResultType enum of PBAllianceInstanceFight. It uses the
                // unboxing path and adds a fourth entry after the fight triple. That shifts the
                // triple rule: from 105 onward, a key k is an outer message when (k - 105) is
                // divisible by 3.
                case 104:
                    rpc.PBAllianceInstanceFightPBResultTypeSerializer.Write((rpc.PBAllianceInstanceFight.PBResultType)(int)obj, protoWriter);
                    return;
                case 105:
                    rpc.PBAllianceInstanceGetDropAppsSerializer.Write((rpc.PBAllianceInstanceGetDropApps)obj, protoWriter);
                    return;
                case 106:
                    rpc.PBAllianceInstanceGetDropAppsPBRequestSerializer.Write((rpc.PBAllianceInstanceGetDropApps.PBRequest)obj, protoWriter);
                    return;
                case 107:
                    rpc.PBAllianceInstanceGetDropAppsPBResponseSerializer.Write((rpc.PBAllianceInstanceGetDropApps.PBResponse)obj, protoWriter);
                    return;
                // PBAllianceInstanceGetDropsDistListMessage at 108 and
                // PBAllianceInstanceGetDropsMessage at 111 are distinct types with similar names.
                // Each triple's cast accepts only its own type.
                case 108:
                    rpc.PBAllianceInstanceGetDropsDistListMessageSerializer.Write((rpc.PBAllianceInstanceGetDropsDistListMessage)obj, protoWriter);
                    return;
                case 109:
                    rpc.PBAllianceInstanceGetDropsDistListMessagePBRequestSerializer.Write((rpc.PBAllianceInstanceGetDropsDistListMessage.PBRequest)obj, protoWriter);
                    return;
                case 110:
                    rpc.PBAllianceInstanceGetDropsDistListMessagePBResponseSerializer.Write((rpc.PBAllianceInstanceGetDropsDistListMessage.PBResponse)obj, protoWriter);
                    return;
                case 111:
                    rpc.PBAllianceInstanceGetDropsMessageSerializer.Write((rpc.PBAllianceInstanceGetDropsMessage)obj, protoWriter);
                    return;
                case 112:
                    rpc.PBAllianceInstanceGetDropsMessagePBRequestSerializer.Write((rpc.PBAllianceInstanceGetDropsMessage.PBRequest)obj, protoWriter);
                    return;
                case 113:
                    rpc.PBAllianceInstanceGetDropsMessagePBResponseSerializer.Write((rpc.PBAllianceInstanceGetDropsMessage.PBResponse)obj, protoWriter);
                    return;
                // Keys 114 and 117 start the member-rank and total-rank triples. By the shifted
                // rule, (114 - 105) = 9 and (117 - 105) = 12 are both divisible by 3.
                case 114:
                    rpc.PBAllianceInstanceGetMemberRankSerializer.Write((rpc.PBAllianceInstanceGetMemberRank)obj, protoWriter);
                    return;
                case 115:
                    rpc.PBAllianceInstanceGetMemberRankPBRequestSerializer.Write((rpc.PBAllianceInstanceGetMemberRank.PBRequest)obj, protoWriter);
                    return;
                case 116:
                    rpc.PBAllianceInstanceGetMemberRankPBResponseSerializer.Write((rpc.PBAllianceInstanceGetMemberRank.PBResponse)obj, protoWriter);
                    return;
                case 117:
                    rpc.PBAllianceInstanceGetTotalRankSerializer.Write((rpc.PBAllianceInstanceGetTotalRank)obj, protoWriter);
                    return;
                case 118:
                    rpc.PBAllianceInstanceGetTotalRankPBRequestSerializer.Write((rpc.PBAllianceInstanceGetTotalRank.PBRequest)obj, protoWriter);
                    return;
                case 119:
                    rpc.PBAllianceInstanceGetTotalRankPBResponseSerializer.Write((rpc.PBAllianceInstanceGetTotalRank.PBResponse)obj, protoWriter);
                    return;
                // Key 120 starts the PBAllianceInstanceOpen triple, since (120 - 105) = 15 is
                // divisible by 3.
                case 120:
                    rpc.PBAllianceInstanceOpenSerializer.Write((rpc.PBAllianceInstanceOpen)obj, protoWriter);
                    return;
                case 121:
                    rpc.PBAllianceInstanceOpenPBRequestSerializer.Write((rpc.PBAllianceInstanceOpen.PBRequest)obj, protoWriter);
                    return;
                case 122:
                    rpc.PBAllianceInstanceOpenPBResponseSerializer.Write((rpc.PBAllianceInstanceOpen.PBResponse)obj, protoWriter);
                    return;
                // Key 123 starts the PBAllianceInstancePrepare triple, which ends at 125.
                case 123:
                    rpc.PBAllianceInstancePrepareSerializer.Write((rpc.PBAllianceInstancePrepare)obj, protoWriter);
                    return;
                case 124:
                    rpc.PBAllianceInstancePreparePBRequestSerializer.Write((rpc.PBAllianceInstancePrepare.PBRequest)obj, protoWriter);
                    return;
                case 125:
                    rpc.PBAllianceInstancePreparePBResponseSerializer.Write((rpc.PBAllianceInstancePrepare.PBResponse)obj, protoWriter);
                    return;
                // Key 126 starts the PBAllianceLogFetchMessage triple, since (126 - 105) = 21 is
                // divisible by 3.
                case 126:
                    rpc.PBAllianceLogFetchMessageSerializer.Write((rpc.PBAllianceLogFetchMessage)obj, protoWriter);
                    return;
                // Key 127 is the highest key in the switch and maps to the log-fetch PBRequest. A
                // call with 128 falls out of the switch and writes nothing.
                case 127:
                    rpc.PBAllianceLogFetchMessagePBRequestSerializer.Write((rpc.PBAllianceLogFetchMessage.PBRequest)obj, protoWriter);
                    return;
            }
        }
    }
}
