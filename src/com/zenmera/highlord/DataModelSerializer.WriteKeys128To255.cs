/*
 * Writes one value through a per-type serializer chosen by an integer key from 128 to 255.
 * Serialize1 receives a key, an object and a ProtoBuf.ProtoWriter, casts the object to the type
 * that key stands for, and passes the object and the writer to that type's static Write. The keys
 * run in an unbroken sequence, and most types come in threes: an outer message, then its nested
 * PBRequest, then its nested PBResponse. Two keys carry enum values, which are unboxed to int
 * before conversion. The writer is only passed along and never touched here, and any key without a
 * case writes nothing.
 */
namespace com.zenmera.highlord {
  public sealed partial class DataModelSerializer : global::ProtoBuf.Meta.TypeModel {
    
    /// <summary>
    /// Arguments come in the order key, value, writer. Only the key decides how obj is read;
    /// nothing checks that obj has the matching type. A caller must pair each value with the key
    /// for its exact type. With the wrong reference type, the cast throws InvalidCastException
    /// before any Write runs, so nothing reaches the writer. A null obj passes through the class
    /// casts as null, and what happens next is up to the per-type Write.
    /// </summary>
    public void Serialize1(int num1, object obj, ProtoBuf.ProtoWriter protoWriter) {
      // Every case ends in return, so at most one Write runs per call. No case falls into the
      // next, which C# forbids for non-empty case sections anyway.
      switch (num1) {
      // Keys start at 128 and run with no gaps up to 255, which makes 128 cases.
      case 128:
        // Worked example: Serialize1(128, r, w) casts r to PBAllianceLogFetchMessage.PBResponse,
        // calls PBAllianceLogFetchMessagePBResponseSerializer.Write(r, w), and returns at once.
        rpc.PBAllianceLogFetchMessagePBResponseSerializer.Write((rpc.PBAllianceLogFetchMessage.PBResponse) obj, protoWriter);
        return;
      case 129:
        // The alliance messages follow a repeating run of three keys: outer message, nested
        // PBRequest, nested PBResponse. For example, 129, 130 and 131 belong to
        // PBAlliancePromotionMessage.
        rpc.PBAlliancePromotionMessageSerializer.Write((rpc.PBAlliancePromotionMessage) obj, protoWriter);
        return;
      case 130:
        // The cast names the nested type PBAlliancePromotionMessage.PBRequest, not the outer type.
        // Passing an outer PBAlliancePromotionMessage under key 130 therefore fails the cast, even
        // though the names are related.
        rpc.PBAlliancePromotionMessagePBRequestSerializer.Write((rpc.PBAlliancePromotionMessage.PBRequest) obj, protoWriter);
        return;
      case 131:
        rpc.PBAlliancePromotionMessagePBResponseSerializer.Write((rpc.PBAlliancePromotionMessage.PBResponse) obj, protoWriter);
        return;
      case 132:
        rpc.PBAllianceRefreshMessageSerializer.Write((rpc.PBAllianceRefreshMessage) obj, protoWriter);
        return;
      case 133:
        rpc.PBAllianceRefreshMessagePBRequestSerializer.Write((rpc.PBAllianceRefreshMessage.PBRequest) obj, protoWriter);
        return;
      case 134:
        rpc.PBAllianceRefreshMessagePBResponseSerializer.Write((rpc.PBAllianceRefreshMessage.PBResponse) obj, protoWriter);
        return;
      case 135:
        rpc.PBAllianceRequestJoinMessageSerializer.Write((rpc.PBAllianceRequestJoinMessage) obj, protoWriter);
        return;
      case 136:
        rpc.PBAllianceRequestJoinMessagePBRequestSerializer.Write((rpc.PBAllianceRequestJoinMessage.PBRequest) obj, protoWriter);
        return;
      case 137:
        rpc.PBAllianceRequestJoinMessagePBResponseSerializer.Write((rpc.PBAllianceRequestJoinMessage.PBResponse) obj, protoWriter);
        return;
      case 138:
        rpc.PBAllianceSearchNameMessageSerializer.Write((rpc.PBAllianceSearchNameMessage) obj, protoWriter);
        return;
      case 139:
        rpc.PBAllianceSearchNameMessagePBRequestSerializer.Write((rpc.PBAllianceSearchNameMessage.PBRequest) obj, protoWriter);
        return;
      case 140:
        rpc.PBAllianceSearchNameMessagePBResponseSerializer.Write((rpc.PBAllianceSearchNameMessage.PBResponse) obj, protoWriter);
        return;
      case 141:
        rpc.PBAllianceSendTestMailMessageSerializer.Write((rpc.PBAllianceSendTestMailMessage) obj, protoWriter);
        return;
      case 142:
        rpc.PBAllianceSendTestMailMessagePBRequestSerializer.Write((rpc.PBAllianceSendTestMailMessage.PBRequest) obj, protoWriter);
        return;
      case 143:
        rpc.PBAllianceSendTestMailMessagePBResponseSerializer.Write((rpc.PBAllianceSendTestMailMessage.PBResponse) obj, protoWriter);
        return;
      case 144:
        rpc.PBAllianceShopExchangeMessageSerializer.Write((rpc.PBAllianceShopExchangeMessage) obj, protoWriter);
        return;
      case 145:
        rpc.PBAllianceShopExchangeMessagePBRequestSerializer.Write((rpc.PBAllianceShopExchangeMessage.PBRequest) obj, protoWriter);
        return;
      case 146:
        rpc.PBAllianceShopExchangeMessagePBResponseSerializer.Write((rpc.PBAllianceShopExchangeMessage.PBResponse) obj, protoWriter);
        return;
      case 147:
        rpc.PBAllianceUpdateNicknameMessageSerializer.Write((rpc.PBAllianceUpdateNicknameMessage) obj, protoWriter);
        return;
      case 148:
        rpc.PBAllianceUpdateNicknameMessagePBRequestSerializer.Write((rpc.PBAllianceUpdateNicknameMessage.PBRequest) obj, protoWriter);
        return;
      case 149:
        rpc.PBAllianceUpdateNicknameMessagePBResponseSerializer.Write((rpc.PBAllianceUpdateNicknameMessage.PBResponse) obj, protoWriter);
        return;
      case 150:
        rpc.PBAllianceUpdateSignatureMessageSerializer.Write((rpc.PBAllianceUpdateSignatureMessage) obj, protoWriter);
        return;
      case 151:
        rpc.PBAllianceUpdateSignatureMessagePBRequestSerializer.Write((rpc.PBAllianceUpdateSignatureMessage.PBRequest) obj, protoWriter);
        return;
      case 152:
        rpc.PBAllianceUpdateSignatureMessagePBResponseSerializer.Write((rpc.PBAllianceUpdateSignatureMessage.PBResponse) obj, protoWriter);
        return;
      case 153:
        // The alliance war keys 153 to 184 keep the run of three for most types.
        // PBAllianceWarReportDetail takes seven keys (168 to 174) and PBAllianceWarReportList
        // takes four (175 to 178), because their extra nested types have keys of their own.
        rpc.PBAllianceWarFightSerializer.Write((rpc.PBAllianceWarFight) obj, protoWriter);
        return;
      case 154:
        rpc.PBAllianceWarFightPBRequestSerializer.Write((rpc.PBAllianceWarFight.PBRequest) obj, protoWriter);
        return;
      case 155:
        rpc.PBAllianceWarFightPBResponseSerializer.Write((rpc.PBAllianceWarFight.PBResponse) obj, protoWriter);
        return;
      case 156:
        // Each case is bound at compile time to one static Write overload on a named serializer
        // class. Dispatch is a plain switch with no reflection or dictionary lookup, and a key
        // change must be matched by a change to the cast and the called serializer together.
        rpc.PBAllianceWarLayoutSerializer.Write((rpc.PBAllianceWarLayout) obj, protoWriter);
        return;
      case 157:
        rpc.PBAllianceWarLayoutPBRequestSerializer.Write((rpc.PBAllianceWarLayout.PBRequest) obj, protoWriter);
        return;
      case 158:
        rpc.PBAllianceWarLayoutPBResponseSerializer.Write((rpc.PBAllianceWarLayout.PBResponse) obj, protoWriter);
        return;
      case 159:
        rpc.PBAllianceWarMapSerializer.Write((rpc.PBAllianceWarMap) obj, protoWriter);
        return;
      case 160:
        rpc.PBAllianceWarMapPBRequestSerializer.Write((rpc.PBAllianceWarMap.PBRequest) obj, protoWriter);
        return;
      case 161:
        rpc.PBAllianceWarMapPBResponseSerializer.Write((rpc.PBAllianceWarMap.PBResponse) obj, protoWriter);
        return;
      case 162:
        rpc.PBAllianceWarMemberListSerializer.Write((rpc.PBAllianceWarMemberList) obj, protoWriter);
        return;
      case 163:
        rpc.PBAllianceWarMemberListPBRequestSerializer.Write((rpc.PBAllianceWarMemberList.PBRequest) obj, protoWriter);
        return;
      case 164:
        rpc.PBAllianceWarMemberListPBResponseSerializer.Write((rpc.PBAllianceWarMemberList.PBResponse) obj, protoWriter);
        return;
      case 165:
        rpc.PBAllianceWarReplaySerializer.Write((rpc.PBAllianceWarReplay) obj, protoWriter);
        return;
      case 166:
        rpc.PBAllianceWarReplayPBRequestSerializer.Write((rpc.PBAllianceWarReplay.PBRequest) obj, protoWriter);
        return;
      case 167:
        rpc.PBAllianceWarReplayPBResponseSerializer.Write((rpc.PBAllianceWarReplay.PBResponse) obj, protoWriter);
        return;
      case 168:
        rpc.PBAllianceWarReportDetailSerializer.Write((rpc.PBAllianceWarReportDetail) obj, protoWriter);
        return;
      case 169:
        rpc.PBAllianceWarReportDetailPBRequestSerializer.Write((rpc.PBAllianceWarReportDetail.PBRequest) obj, protoWriter);
        return;
      case 170:
        rpc.PBAllianceWarReportDetailPBResponseSerializer.Write((rpc.PBAllianceWarReportDetail.PBResponse) obj, protoWriter);
        return;
      case 171:
        // Nested types other than PBRequest and PBResponse, such as PBWarDetail, are handled the
        // same way. Calling Serialize1 with key 171 writes a PBWarDetail by itself, without going
        // through PBAllianceWarReportDetail.
        rpc.PBAllianceWarReportDetailPBWarDetailSerializer.Write((rpc.PBAllianceWarReportDetail.PBWarDetail) obj, protoWriter);
        return;
      case 172:
        rpc.PBAllianceWarReportDetailPBWarEventSerializer.Write((rpc.PBAllianceWarReportDetail.PBWarEvent) obj, protoWriter);
        return;
      case 173:
        // Unlike the class cases, obj must be a boxed value here. The (int) unboxing succeeds for
        // a boxed int or for a boxed enum whose underlying type is int, and the explicit
        // conversion then gives PBWarEventType. Example: a boxed 3 becomes the PBWarEventType with
        // numeric value 3, even when no named member has that value, since C# enum conversions do
        // not check range. A boxed long or a string throws InvalidCastException, and a null obj
        // throws NullReferenceException while unboxing.
        rpc.PBAllianceWarReportDetailPBWarEventTypeSerializer.Write((rpc.PBAllianceWarReportDetail.PBWarEventType) (int) obj, protoWriter);
        return;
      case 174:
        rpc.PBAllianceWarReportDetailPBWarPlayerSerializer.Write((rpc.PBAllianceWarReportDetail.PBWarPlayer) obj, protoWriter);
        return;
      case 175:
        rpc.PBAllianceWarReportListSerializer.Write((rpc.PBAllianceWarReportList) obj, protoWriter);
        return;
      case 176:
        rpc.PBAllianceWarReportListPBRequestSerializer.Write((rpc.PBAllianceWarReportList.PBRequest) obj, protoWriter);
        return;
      case 177:
        rpc.PBAllianceWarReportListPBResponseSerializer.Write((rpc.PBAllianceWarReportList.PBResponse) obj, protoWriter);
        return;
      case 178:
        rpc.PBAllianceWarReportListPBWarSimpleViewSerializer.Write((rpc.PBAllianceWarReportList.PBWarSimpleView) obj, protoWriter);
        return;
      case 179:
        rpc.PBAllianceWarSelectPlayerSerializer.Write((rpc.PBAllianceWarSelectPlayer) obj, protoWriter);
        return;
      case 180:
        rpc.PBAllianceWarSelectPlayerPBRequestSerializer.Write((rpc.PBAllianceWarSelectPlayer.PBRequest) obj, protoWriter);
        return;
      case 181:
        rpc.PBAllianceWarSelectPlayerPBResponseSerializer.Write((rpc.PBAllianceWarSelectPlayer.PBResponse) obj, protoWriter);
        return;
      case 182:
        rpc.PBAllianceWarViewPlayerSerializer.Write((rpc.PBAllianceWarViewPlayer) obj, protoWriter);
        return;
      case 183:
        rpc.PBAllianceWarViewPlayerPBRequestSerializer.Write((rpc.PBAllianceWarViewPlayer.PBRequest) obj, protoWriter);
        return;
      case 184:
        rpc.PBAllianceWarViewPlayerPBResponseSerializer.Write((rpc.PBAllianceWarViewPlayer.PBResponse) obj, protoWriter);
        return;
      case 185:
        // Arena keys begin at 185, right after the last alliance war key 184. Moving from alliance
        // to arena changes only the names; the numbering stays continuous.
        rpc.PBArenaGrabFightMessageSerializer.Write((rpc.PBArenaGrabFightMessage) obj, protoWriter);
        return;
      case 186:
        rpc.PBArenaGrabFightMessagePBRequestSerializer.Write((rpc.PBArenaGrabFightMessage.PBRequest) obj, protoWriter);
        return;
      case 187:
        rpc.PBArenaGrabFightMessagePBResponseSerializer.Write((rpc.PBArenaGrabFightMessage.PBResponse) obj, protoWriter);
        return;
      case 188:
        // RewardArr is the one extra nested type in the arena fight messages. It gives
        // PBArenaGrabFightMessage four keys (185 to 188), so PBArenaGrabFindOppsMessage starts at
        // 189 and not 188.
        rpc.PBArenaGrabFightMessageRewardArrSerializer.Write((rpc.PBArenaGrabFightMessage.RewardArr) obj, protoWriter);
        return;
      case 189:
        rpc.PBArenaGrabFindOppsMessageSerializer.Write((rpc.PBArenaGrabFindOppsMessage) obj, protoWriter);
        return;
      case 190:
        rpc.PBArenaGrabFindOppsMessagePBRequestSerializer.Write((rpc.PBArenaGrabFindOppsMessage.PBRequest) obj, protoWriter);
        return;
      case 191:
        rpc.PBArenaGrabFindOppsMessagePBResponseSerializer.Write((rpc.PBArenaGrabFindOppsMessage.PBResponse) obj, protoWriter);
        return;
      case 192:
        rpc.PBArenaPVPFightMessageSerializer.Write((rpc.PBArenaPVPFightMessage) obj, protoWriter);
        return;
      case 193:
        rpc.PBArenaPVPFightMessagePBRequestSerializer.Write((rpc.PBArenaPVPFightMessage.PBRequest) obj, protoWriter);
        return;
      case 194:
        rpc.PBArenaPVPFightMessagePBResponseSerializer.Write((rpc.PBArenaPVPFightMessage.PBResponse) obj, protoWriter);
        return;
      case 195:
        rpc.PBArenaShopExchangeMessageSerializer.Write((rpc.PBArenaShopExchangeMessage) obj, protoWriter);
        return;
      case 196:
        rpc.PBArenaShopExchangeMessagePBRequestSerializer.Write((rpc.PBArenaShopExchangeMessage.PBRequest) obj, protoWriter);
        return;
      case 197:
        rpc.PBArenaShopExchangeMessagePBResponseSerializer.Write((rpc.PBArenaShopExchangeMessage.PBResponse) obj, protoWriter);
        return;
      case 198:
        // PBArtifactEnhanceMessage takes 198 to 200, the last plain run of three before the
        // PBBaseMessage pair at 201 and 202.
        rpc.PBArtifactEnhanceMessageSerializer.Write((rpc.PBArtifactEnhanceMessage) obj, protoWriter);
        return;
      case 199:
        rpc.PBArtifactEnhanceMessagePBRequestSerializer.Write((rpc.PBArtifactEnhanceMessage.PBRequest) obj, protoWriter);
        return;
      case 200:
        rpc.PBArtifactEnhanceMessagePBResponseSerializer.Write((rpc.PBArtifactEnhanceMessage.PBResponse) obj, protoWriter);
        return;
      case 201:
        // No PBRequest or PBResponse key follows PBBaseMessage in this switch. Its only companion
        // key is 202, for its nested Action enum.
        rpc.PBBaseMessageSerializer.Write((rpc.PBBaseMessage) obj, protoWriter);
        return;
      case 202:
        // The same unboxing rule as key 173 applies. obj must be a boxed int-compatible value, a
        // null obj throws NullReferenceException, and out-of-range numbers pass unchanged into
        // PBBaseMessage.Action. Keys 173 and 202 are the only cases that unbox; every other case
        // casts to a reference type.
        rpc.PBBaseMessageActionSerializer.Write((rpc.PBBaseMessage.Action) (int) obj, protoWriter);
        return;
      case 203:
        // After the enum, the run of three resumes for battle, VIP, change, charge, chat and other
        // messages. Outer keys fall on 203, 206, 209 and onward in steps of three up to 239.
        rpc.PBBattleFightMessageSerializer.Write((rpc.PBBattleFightMessage) obj, protoWriter);
        return;
      case 204:
        rpc.PBBattleFightMessagePBRequestSerializer.Write((rpc.PBBattleFightMessage.PBRequest) obj, protoWriter);
        return;
      case 205:
        rpc.PBBattleFightMessagePBResponseSerializer.Write((rpc.PBBattleFightMessage.PBResponse) obj, protoWriter);
        return;
      case 206:
        rpc.PBBattleReplayMessageSerializer.Write((rpc.PBBattleReplayMessage) obj, protoWriter);
        return;
      case 207:
        rpc.PBBattleReplayMessagePBRequestSerializer.Write((rpc.PBBattleReplayMessage.PBRequest) obj, protoWriter);
        return;
      case 208:
        rpc.PBBattleReplayMessagePBResponseSerializer.Write((rpc.PBBattleReplayMessage.PBResponse) obj, protoWriter);
        return;
      case 209:
        rpc.PBBuyVipRewardMessageSerializer.Write((rpc.PBBuyVipRewardMessage) obj, protoWriter);
        return;
      case 210:
        rpc.PBBuyVipRewardMessagePBRequestSerializer.Write((rpc.PBBuyVipRewardMessage.PBRequest) obj, protoWriter);
        return;
      case 211:
        rpc.PBBuyVipRewardMessagePBResponseSerializer.Write((rpc.PBBuyVipRewardMessage.PBResponse) obj, protoWriter);
        return;
      case 212:
        rpc.PBChangeIconMessageSerializer.Write((rpc.PBChangeIconMessage) obj, protoWriter);
        return;
      case 213:
        rpc.PBChangeIconMessagePBRequestSerializer.Write((rpc.PBChangeIconMessage.PBRequest) obj, protoWriter);
        return;
      case 214:
        rpc.PBChangeIconMessagePBResponseSerializer.Write((rpc.PBChangeIconMessage.PBResponse) obj, protoWriter);
        return;
      case 215:
        rpc.PBChangePasswordMessageSerializer.Write((rpc.PBChangePasswordMessage) obj, protoWriter);
        return;
      case 216:
        rpc.PBChangePasswordMessagePBRequestSerializer.Write((rpc.PBChangePasswordMessage.PBRequest) obj, protoWriter);
        return;
      case 217:
        rpc.PBChangePasswordMessagePBResponseSerializer.Write((rpc.PBChangePasswordMessage.PBResponse) obj, protoWriter);
        return;
      case 218:
        rpc.PBChangeSignMessageSerializer.Write((rpc.PBChangeSignMessage) obj, protoWriter);
        return;
      case 219:
        rpc.PBChangeSignMessagePBRequestSerializer.Write((rpc.PBChangeSignMessage.PBRequest) obj, protoWriter);
        return;
      case 220:
        rpc.PBChangeSignMessagePBResponseSerializer.Write((rpc.PBChangeSignMessage.PBResponse) obj, protoWriter);
        return;
      case 221:
        rpc.PBChargeGetRewardMessageSerializer.Write((rpc.PBChargeGetRewardMessage) obj, protoWriter);
        return;
      case 222:
        rpc.PBChargeGetRewardMessagePBRequestSerializer.Write((rpc.PBChargeGetRewardMessage.PBRequest) obj, protoWriter);
        return;
      case 223:
        rpc.PBChargeGetRewardMessagePBResponseSerializer.Write((rpc.PBChargeGetRewardMessage.PBResponse) obj, protoWriter);
        return;
      case 224:
        // Worked example inside a run of three: key 224 is the outer
        // PBChargeGetSelfInviteCodeMessage, 225 its PBRequest and 226 its PBResponse. Adding or
        // subtracting 1 reaches a neighbouring member of the same message only inside such a run,
        // not across the uneven groups above.
        rpc.PBChargeGetSelfInviteCodeMessageSerializer.Write((rpc.PBChargeGetSelfInviteCodeMessage) obj, protoWriter);
        return;
      case 225:
        rpc.PBChargeGetSelfInviteCodeMessagePBRequestSerializer.Write((rpc.PBChargeGetSelfInviteCodeMessage.PBRequest) obj, protoWriter);
        return;
      case 226:
        rpc.PBChargeGetSelfInviteCodeMessagePBResponseSerializer.Write((rpc.PBChargeGetSelfInviteCodeMessage.PBResponse) obj, protoWriter);
        return;
      case 227:
        rpc.PBChargeSetInviteCodeMessageSerializer.Write((rpc.PBChargeSetInviteCodeMessage) obj, protoWriter);
        return;
      case 228:
        rpc.PBChargeSetInviteCodeMessagePBRequestSerializer.Write((rpc.PBChargeSetInviteCodeMessage.PBRequest) obj, protoWriter);
        return;
      case 229:
        rpc.PBChargeSetInviteCodeMessagePBResponseSerializer.Write((rpc.PBChargeSetInviteCodeMessage.PBResponse) obj, protoWriter);
        return;
      case 230:
        rpc.PBChatBuyColdDownMessageSerializer.Write((rpc.PBChatBuyColdDownMessage) obj, protoWriter);
        return;
      case 231:
        rpc.PBChatBuyColdDownMessagePBRequestSerializer.Write((rpc.PBChatBuyColdDownMessage.PBRequest) obj, protoWriter);
        return;
      case 232:
        rpc.PBChatBuyColdDownMessagePBResponseSerializer.Write((rpc.PBChatBuyColdDownMessage.PBResponse) obj, protoWriter);
        return;
      case 233:
        rpc.PBCheckVersionMessageSerializer.Write((rpc.PBCheckVersionMessage) obj, protoWriter);
        return;
      case 234:
        rpc.PBCheckVersionMessagePBRequestSerializer.Write((rpc.PBCheckVersionMessage.PBRequest) obj, protoWriter);
        return;
      case 235:
        rpc.PBCheckVersionMessagePBResponseSerializer.Write((rpc.PBCheckVersionMessage.PBResponse) obj, protoWriter);
        return;
      case 236:
        rpc.PBClickRefreshIconMessageSerializer.Write((rpc.PBClickRefreshIconMessage) obj, protoWriter);
        return;
      case 237:
        rpc.PBClickRefreshIconMessagePBRequestSerializer.Write((rpc.PBClickRefreshIconMessage.PBRequest) obj, protoWriter);
        return;
      case 238:
        rpc.PBClickRefreshIconMessagePBResponseSerializer.Write((rpc.PBClickRefreshIconMessage.PBResponse) obj, protoWriter);
        return;
      case 239:
        rpc.PBCollectTaxesMessageSerializer.Write((rpc.PBCollectTaxesMessage) obj, protoWriter);
        return;
      case 240:
        rpc.PBCollectTaxesMessagePBRequestSerializer.Write((rpc.PBCollectTaxesMessage.PBRequest) obj, protoWriter);
        return;
      case 241:
        rpc.PBCollectTaxesMessagePBResponseSerializer.Write((rpc.PBCollectTaxesMessage.PBResponse) obj, protoWriter);
        return;
      case 242:
        // PBCommonRequest and PBCommonResponse are top-level types with one key each, 242 and 243.
        // This breaks the step of three that started at 203: the next outer message lands on 244,
        // which is 41 past 203 and not a multiple of three.
        rpc.PBCommonRequestSerializer.Write((rpc.PBCommonRequest) obj, protoWriter);
        return;
      case 243:
        rpc.PBCommonResponseSerializer.Write((rpc.PBCommonResponse) obj, protoWriter);
        return;
      case 244:
        // From 244 the run of three continues to the end, with outer keys at 244, 247, 250 and
        // 253.
        rpc.PBCompleteTutorialMessageSerializer.Write((rpc.PBCompleteTutorialMessage) obj, protoWriter);
        return;
      case 245:
        rpc.PBCompleteTutorialMessagePBRequestSerializer.Write((rpc.PBCompleteTutorialMessage.PBRequest) obj, protoWriter);
        return;
      case 246:
        rpc.PBCompleteTutorialMessagePBResponseSerializer.Write((rpc.PBCompleteTutorialMessage.PBResponse) obj, protoWriter);
        return;
      case 247:
        rpc.PBConvertSoulToHeroMessageSerializer.Write((rpc.PBConvertSoulToHeroMessage) obj, protoWriter);
        return;
      case 248:
        rpc.PBConvertSoulToHeroMessagePBRequestSerializer.Write((rpc.PBConvertSoulToHeroMessage.PBRequest) obj, protoWriter);
        return;
      case 249:
        rpc.PBConvertSoulToHeroMessagePBResponseSerializer.Write((rpc.PBConvertSoulToHeroMessage.PBResponse) obj, protoWriter);
        return;
      case 250:
        rpc.PBCreateAccountMessageSerializer.Write((rpc.PBCreateAccountMessage) obj, protoWriter);
        return;
      case 251:
        rpc.PBCreateAccountMessagePBRequestSerializer.Write((rpc.PBCreateAccountMessage.PBRequest) obj, protoWriter);
        return;
      case 252:
        rpc.PBCreateAccountMessagePBResponseSerializer.Write((rpc.PBCreateAccountMessage.PBResponse) obj, protoWriter);
        return;
      case 253:
        rpc.PBCreatePaymentOrderMessageSerializer.Write((rpc.PBCreatePaymentOrderMessage) obj, protoWriter);
        return;
      case 254:
        rpc.PBCreatePaymentOrderMessagePBRequestSerializer.Write((rpc.PBCreatePaymentOrderMessage.PBRequest) obj, protoWriter);
        return;
      case 255:
        // 255 is the highest key in this switch. Like every value below 128, any value above 255
        // goes to the default case.
        rpc.PBCreatePaymentOrderMessagePBResponseSerializer.Write((rpc.PBCreatePaymentOrderMessage.PBResponse) obj, protoWriter);
        return;
      // Any key without a case (negative values, 0 to 127, or anything above 255) returns without
      // touching protoWriter or obj and without throwing. A wrong key therefore gives missing
      // output rather than an exception, so a caller that needs an error has to check the key
      // itself.
      default:
        return;
      }
    }
  }
}
