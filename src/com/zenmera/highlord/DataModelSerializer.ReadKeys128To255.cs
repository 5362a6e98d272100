/*
 * Maps a numeric type key in the range 128 to 255 to the protobuf-net reader for one message type.
 * A caller passes the key, the object to read into and an open ProtoReader; the single switch
 * casts the object to the type tied to that key and forwards both to that type's static Read
 * method. Each case returns whatever its reader returns, so the caller gets the read object back.
 * Keys outside the range fall through to a null result. No state is kept between calls: the key,
 * object and reader are the only inputs.
 */
using ProtoBuf.Meta;
using ProtoBuf;

namespace com.zenmera.highlord
{
	public sealed partial class DataModelSerializer :  ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Dispatches by num1 to a per-type reader. num1 picks both the cast target for obj and the
		/// serializer class whose Read consumes protoReader, so the two must agree: if obj is not
		/// an instance of the type its case casts to, the cast throws InvalidCastException before
		/// any data is read. The stream position advances only inside the chosen reader; an
		/// unmatched key touches neither obj nor protoReader.
		/// </summary>
		public object Deserialize1(int num1, object obj, ProtoReader protoReader)
		{
			// A switch over constant integer cases lets the runtime jump to the matching branch
			// rather than testing keys one by one. Every handled key from 128 to 255 has its own
			// case, with no gaps, and each case returns at once, so no case falls through into the
			// next.
			switch (num1)
			{
			// Example trace: num1 = 128 casts obj to PBAllianceLogFetchMessage.PBResponse, calls
			// PBAllianceLogFetchMessagePBResponseSerializer.Read with it and the reader, and
			// returns that call's result unchanged. Every ordinary case below follows the same
			// three steps, changing only the type and its serializer.
			case 128: return rpc.PBAllianceLogFetchMessagePBResponseSerializer.Read((rpc.PBAllianceLogFetchMessage.PBResponse)obj, protoReader);
			// Most message types take three consecutive keys: the outer message, its nested
			// PBRequest, then its nested PBResponse. Here 129, 130 and 131 cover
			// PBAlliancePromotionMessage in that order. The serializer class name is the outer
			// name with the nested type name appended, so a nested type's reader can be found from
			// its full name.
			case 129: return rpc.PBAlliancePromotionMessageSerializer.Read((rpc.PBAlliancePromotionMessage)obj, protoReader);
			case 130: return rpc.PBAlliancePromotionMessagePBRequestSerializer.Read((rpc.PBAlliancePromotionMessage.PBRequest)obj, protoReader);
			case 131: return rpc.PBAlliancePromotionMessagePBResponseSerializer.Read((rpc.PBAlliancePromotionMessage.PBResponse)obj, protoReader);
			case 132: return rpc.PBAllianceRefreshMessageSerializer.Read((rpc.PBAllianceRefreshMessage)obj, protoReader);
			case 133: return rpc.PBAllianceRefreshMessagePBRequestSerializer.Read((rpc.PBAllianceRefreshMessage.PBRequest)obj, protoReader);
			case 134: return rpc.PBAllianceRefreshMessagePBResponseSerializer.Read((rpc.PBAllianceRefreshMessage.PBResponse)obj, protoReader);
			case 135: return rpc.PBAllianceRequestJoinMessageSerializer.Read((rpc.PBAllianceRequestJoinMessage)obj, protoReader);
			case 136: return rpc.PBAllianceRequestJoinMessagePBRequestSerializer.Read((rpc.PBAllianceRequestJoinMessage.PBRequest)obj, protoReader);
			case 137: return rpc.PBAllianceRequestJoinMessagePBResponseSerializer.Read((rpc.PBAllianceRequestJoinMessage.PBResponse)obj, protoReader);
			case 138: return rpc.PBAllianceSearchNameMessageSerializer.Read((rpc.PBAllianceSearchNameMessage)obj, protoReader);
			case 139: return rpc.PBAllianceSearchNameMessagePBRequestSerializer.Read((rpc.PBAllianceSearchNameMessage.PBRequest)obj, protoReader);
			case 140: return rpc.PBAllianceSearchNameMessagePBResponseSerializer.Read((rpc.PBAllianceSearchNameMessage.PBResponse)obj, protoReader);
			case 141: return rpc.PBAllianceSendTestMailMessageSerializer.Read((rpc.PBAllianceSendTestMailMessage)obj, protoReader);
			case 142: return rpc.PBAllianceSendTestMailMessagePBRequestSerializer.Read((rpc.PBAllianceSendTestMailMessage.PBRequest)obj, protoReader);
			case 143: return rpc.PBAllianceSendTestMailMessagePBResponseSerializer.Read((rpc.PBAllianceSendTestMailMessage.PBResponse)obj, protoReader);
			case 144: return rpc.PBAllianceShopExchangeMessageSerializer.Read((rpc.PBAllianceShopExchangeMessage)obj, protoReader);
			case 145: return rpc.PBAllianceShopExchangeMessagePBRequestSerializer.Read((rpc.PBAllianceShopExchangeMessage.PBRequest)obj, protoReader);
			case 146: return rpc.PBAllianceShopExchangeMessagePBResponseSerializer.Read((rpc.PBAllianceShopExchangeMessage.PBResponse)obj, protoReader);
			case 147: return rpc.PBAllianceUpdateNicknameMessageSerializer.Read((rpc.PBAllianceUpdateNicknameMessage)obj, protoReader);
			case 148: return rpc.PBAllianceUpdateNicknameMessagePBRequestSerializer.Read((rpc.PBAllianceUpdateNicknameMessage.PBRequest)obj, protoReader);
			case 149: return rpc.PBAllianceUpdateNicknameMessagePBResponseSerializer.Read((rpc.PBAllianceUpdateNicknameMessage.PBResponse)obj, protoReader);
			case 150: return rpc.PBAllianceUpdateSignatureMessageSerializer.Read((rpc.PBAllianceUpdateSignatureMessage)obj, protoReader);
			case 151: return rpc.PBAllianceUpdateSignatureMessagePBRequestSerializer.Read((rpc.PBAllianceUpdateSignatureMessage.PBRequest)obj, protoReader);
			case 152: return rpc.PBAllianceUpdateSignatureMessagePBResponseSerializer.Read((rpc.PBAllianceUpdateSignatureMessage.PBResponse)obj, protoReader);
			case 153: return rpc.PBAllianceWarFightSerializer.Read((rpc.PBAllianceWarFight)obj, protoReader);
			case 154: return rpc.PBAllianceWarFightPBRequestSerializer.Read((rpc.PBAllianceWarFight.PBRequest)obj, protoReader);
			case 155: return rpc.PBAllianceWarFightPBResponseSerializer.Read((rpc.PBAllianceWarFight.PBResponse)obj, protoReader);
			case 156: return rpc.PBAllianceWarLayoutSerializer.Read((rpc.PBAllianceWarLayout)obj, protoReader);
			case 157: return rpc.PBAllianceWarLayoutPBRequestSerializer.Read((rpc.PBAllianceWarLayout.PBRequest)obj, protoReader);
			case 158: return rpc.PBAllianceWarLayoutPBResponseSerializer.Read((rpc.PBAllianceWarLayout.PBResponse)obj, protoReader);
			case 159: return rpc.PBAllianceWarMapSerializer.Read((rpc.PBAllianceWarMap)obj, protoReader);
			case 160: return rpc.PBAllianceWarMapPBRequestSerializer.Read((rpc.PBAllianceWarMap.PBRequest)obj, protoReader);
			case 161: return rpc.PBAllianceWarMapPBResponseSerializer.Read((rpc.PBAllianceWarMap.PBResponse)obj, protoReader);
			case 162: return rpc.PBAllianceWarMemberListSerializer.Read((rpc.PBAllianceWarMemberList)obj, protoReader);
			case 163: return rpc.PBAllianceWarMemberListPBRequestSerializer.Read((rpc.PBAllianceWarMemberList.PBRequest)obj, protoReader);
			case 164: return rpc.PBAllianceWarMemberListPBResponseSerializer.Read((rpc.PBAllianceWarMemberList.PBResponse)obj, protoReader);
			case 165: return rpc.PBAllianceWarReplaySerializer.Read((rpc.PBAllianceWarReplay)obj, protoReader);
			case 166: return rpc.PBAllianceWarReplayPBRequestSerializer.Read((rpc.PBAllianceWarReplay.PBRequest)obj, protoReader);
			case 167: return rpc.PBAllianceWarReplayPBResponseSerializer.Read((rpc.PBAllianceWarReplay.PBResponse)obj, protoReader);
			case 168: return rpc.PBAllianceWarReportDetailSerializer.Read((rpc.PBAllianceWarReportDetail)obj, protoReader);
			case 169: return rpc.PBAllianceWarReportDetailPBRequestSerializer.Read((rpc.PBAllianceWarReportDetail.PBRequest)obj, protoReader);
			case 170: return rpc.PBAllianceWarReportDetailPBResponseSerializer.Read((rpc.PBAllianceWarReportDetail.PBResponse)obj, protoReader);
			// PBAllianceWarReportDetail has more than the usual three nested types, so its block
			// runs from 168 to 174: the message, PBRequest, PBResponse, PBWarDetail, PBWarEvent,
			// the type handled at key 173, and PBWarPlayer. Keys after it shift up accordingly.
			case 171: return rpc.PBAllianceWarReportDetailPBWarDetailSerializer.Read((rpc.PBAllianceWarReportDetail.PBWarDetail)obj, protoReader);
			case 172: return rpc.PBAllianceWarReportDetailPBWarEventSerializer.Read((rpc.PBAllianceWarReportDetail.PBWarEvent)obj, protoReader);
			// Key 173 is not read through a typed serializer call here. It passes obj uncast to
			// _173, a member of this class or its base, so any type check or conversion for this
			// key happens inside that method, not at this switch. Its return value goes back to
			// the caller as is.
			case 173: return _173(obj, protoReader);
			case 174: return rpc.PBAllianceWarReportDetailPBWarPlayerSerializer.Read((rpc.PBAllianceWarReportDetail.PBWarPlayer)obj, protoReader);
			case 175: return rpc.PBAllianceWarReportListSerializer.Read((rpc.PBAllianceWarReportList)obj, protoReader);
			case 176: return rpc.PBAllianceWarReportListPBRequestSerializer.Read((rpc.PBAllianceWarReportList.PBRequest)obj, protoReader);
			case 177: return rpc.PBAllianceWarReportListPBResponseSerializer.Read((rpc.PBAllianceWarReportList.PBResponse)obj, protoReader);
			// PBWarSimpleView is a fourth nested type of PBAllianceWarReportList, which gives that
			// message keys 175 to 178 instead of three.
			case 178: return rpc.PBAllianceWarReportListPBWarSimpleViewSerializer.Read((rpc.PBAllianceWarReportList.PBWarSimpleView)obj, protoReader);
			case 179: return rpc.PBAllianceWarSelectPlayerSerializer.Read((rpc.PBAllianceWarSelectPlayer)obj, protoReader);
			case 180: return rpc.PBAllianceWarSelectPlayerPBRequestSerializer.Read((rpc.PBAllianceWarSelectPlayer.PBRequest)obj, protoReader);
			case 181: return rpc.PBAllianceWarSelectPlayerPBResponseSerializer.Read((rpc.PBAllianceWarSelectPlayer.PBResponse)obj, protoReader);
			case 182: return rpc.PBAllianceWarViewPlayerSerializer.Read((rpc.PBAllianceWarViewPlayer)obj, protoReader);
			case 183: return rpc.PBAllianceWarViewPlayerPBRequestSerializer.Read((rpc.PBAllianceWarViewPlayer.PBRequest)obj, protoReader);
			case 184: return rpc.PBAllianceWarViewPlayerPBResponseSerializer.Read((rpc.PBAllianceWarViewPlayer.PBResponse)obj, protoReader);
			case 185: return rpc.PBArenaGrabFightMessageSerializer.Read((rpc.PBArenaGrabFightMessage)obj, protoReader);
			case 186: return rpc.PBArenaGrabFightMessagePBRequestSerializer.Read((rpc.PBArenaGrabFightMessage.PBRequest)obj, protoReader);
			case 187: return rpc.PBArenaGrabFightMessagePBResponseSerializer.Read((rpc.PBArenaGrabFightMessage.PBResponse)obj, protoReader);
			// RewardArr is a nested type of PBArenaGrabFightMessage besides its request and
			// response, so that message uses keys 185 to 188 and the next message starts at 189.
			case 188: return rpc.PBArenaGrabFightMessageRewardArrSerializer.Read((rpc.PBArenaGrabFightMessage.RewardArr)obj, protoReader);
			case 189: return rpc.PBArenaGrabFindOppsMessageSerializer.Read((rpc.PBArenaGrabFindOppsMessage)obj, protoReader);
			case 190: return rpc.PBArenaGrabFindOppsMessagePBRequestSerializer.Read((rpc.PBArenaGrabFindOppsMessage.PBRequest)obj, protoReader);
			case 191: return rpc.PBArenaGrabFindOppsMessagePBResponseSerializer.Read((rpc.PBArenaGrabFindOppsMessage.PBResponse)obj, protoReader);
			case 192: return rpc.PBArenaPVPFightMessageSerializer.Read((rpc.PBArenaPVPFightMessage)obj, protoReader);
			case 193: return rpc.PBArenaPVPFightMessagePBRequestSerializer.Read((rpc.PBArenaPVPFightMessage.PBRequest)obj, protoReader);
			case 194: return rpc.PBArenaPVPFightMessagePBResponseSerializer.Read((rpc.PBArenaPVPFightMessage.PBResponse)obj, protoReader);
			case 195: return rpc.PBArenaShopExchangeMessageSerializer.Read((rpc.PBArenaShopExchangeMessage)obj, protoReader);
			case 196: return rpc.PBArenaShopExchangeMessagePBRequestSerializer.Read((rpc.PBArenaShopExchangeMessage.PBRequest)obj, protoReader);
			case 197: return rpc.PBArenaShopExchangeMessagePBResponseSerializer.Read((rpc.PBArenaShopExchangeMessage.PBResponse)obj, protoReader);
			case 198: return rpc.PBArtifactEnhanceMessageSerializer.Read((rpc.PBArtifactEnhanceMessage)obj, protoReader);
			case 199: return rpc.PBArtifactEnhanceMessagePBRequestSerializer.Read((rpc.PBArtifactEnhanceMessage.PBRequest)obj, protoReader);
			case 200: return rpc.PBArtifactEnhanceMessagePBResponseSerializer.Read((rpc.PBArtifactEnhanceMessage.PBResponse)obj, protoReader);
			// PBBaseMessage takes a single key, 201, with no nested request or response here. The
			// next key, 202, is handled differently.
			case 201: return rpc.PBBaseMessageSerializer.Read((rpc.PBBaseMessage)obj, protoReader);
			// Like key 173, key 202 hands obj uncast to _202, a member reached without
			// qualification, and returns its result. The cast and the reading for this key both
			// depend on that method, so no InvalidCastException can be raised at this line.
			case 202: return _202(obj, protoReader);
			case 203: return rpc.PBBattleFightMessageSerializer.Read((rpc.PBBattleFightMessage)obj, protoReader);
			case 204: return rpc.PBBattleFightMessagePBRequestSerializer.Read((rpc.PBBattleFightMessage.PBRequest)obj, protoReader);
			case 205: return rpc.PBBattleFightMessagePBResponseSerializer.Read((rpc.PBBattleFightMessage.PBResponse)obj, protoReader);
			case 206: return rpc.PBBattleReplayMessageSerializer.Read((rpc.PBBattleReplayMessage)obj, protoReader);
			case 207: return rpc.PBBattleReplayMessagePBRequestSerializer.Read((rpc.PBBattleReplayMessage.PBRequest)obj, protoReader);
			case 208: return rpc.PBBattleReplayMessagePBResponseSerializer.Read((rpc.PBBattleReplayMessage.PBResponse)obj, protoReader);
			case 209: return rpc.PBBuyVipRewardMessageSerializer.Read((rpc.PBBuyVipRewardMessage)obj, protoReader);
			case 210: return rpc.PBBuyVipRewardMessagePBRequestSerializer.Read((rpc.PBBuyVipRewardMessage.PBRequest)obj, protoReader);
			case 211: return rpc.PBBuyVipRewardMessagePBResponseSerializer.Read((rpc.PBBuyVipRewardMessage.PBResponse)obj, protoReader);
			case 212: return rpc.PBChangeIconMessageSerializer.Read((rpc.PBChangeIconMessage)obj, protoReader);
			case 213: return rpc.PBChangeIconMessagePBRequestSerializer.Read((rpc.PBChangeIconMessage.PBRequest)obj, protoReader);
			case 214: return rpc.PBChangeIconMessagePBResponseSerializer.Read((rpc.PBChangeIconMessage.PBResponse)obj, protoReader);
			case 215: return rpc.PBChangePasswordMessageSerializer.Read((rpc.PBChangePasswordMessage)obj, protoReader);
			case 216: return rpc.PBChangePasswordMessagePBRequestSerializer.Read((rpc.PBChangePasswordMessage.PBRequest)obj, protoReader);
			case 217: return rpc.PBChangePasswordMessagePBResponseSerializer.Read((rpc.PBChangePasswordMessage.PBResponse)obj, protoReader);
			case 218: return rpc.PBChangeSignMessageSerializer.Read((rpc.PBChangeSignMessage)obj, protoReader);
			case 219: return rpc.PBChangeSignMessagePBRequestSerializer.Read((rpc.PBChangeSignMessage.PBRequest)obj, protoReader);
			case 220: return rpc.PBChangeSignMessagePBResponseSerializer.Read((rpc.PBChangeSignMessage.PBResponse)obj, protoReader);
			case 221: return rpc.PBChargeGetRewardMessageSerializer.Read((rpc.PBChargeGetRewardMessage)obj, protoReader);
			case 222: return rpc.PBChargeGetRewardMessagePBRequestSerializer.Read((rpc.PBChargeGetRewardMessage.PBRequest)obj, protoReader);
			case 223: return rpc.PBChargeGetRewardMessagePBResponseSerializer.Read((rpc.PBChargeGetRewardMessage.PBResponse)obj, protoReader);
			case 224: return rpc.PBChargeGetSelfInviteCodeMessageSerializer.Read((rpc.PBChargeGetSelfInviteCodeMessage)obj, protoReader);
			case 225: return rpc.PBChargeGetSelfInviteCodeMessagePBRequestSerializer.Read((rpc.PBChargeGetSelfInviteCodeMessage.PBRequest)obj, protoReader);
			case 226: return rpc.PBChargeGetSelfInviteCodeMessagePBResponseSerializer.Read((rpc.PBChargeGetSelfInviteCodeMessage.PBResponse)obj, protoReader);
			case 227: return rpc.PBChargeSetInviteCodeMessageSerializer.Read((rpc.PBChargeSetInviteCodeMessage)obj, protoReader);
			case 228: return rpc.PBChargeSetInviteCodeMessagePBRequestSerializer.Read((rpc.PBChargeSetInviteCodeMessage.PBRequest)obj, protoReader);
			case 229: return rpc.PBChargeSetInviteCodeMessagePBResponseSerializer.Read((rpc.PBChargeSetInviteCodeMessage.PBResponse)obj, protoReader);
			case 230: return rpc.PBChatBuyColdDownMessageSerializer.Read((rpc.PBChatBuyColdDownMessage)obj, protoReader);
			case 231: return rpc.PBChatBuyColdDownMessagePBRequestSerializer.Read((rpc.PBChatBuyColdDownMessage.PBRequest)obj, protoReader);
			case 232: return rpc.PBChatBuyColdDownMessagePBResponseSerializer.Read((rpc.PBChatBuyColdDownMessage.PBResponse)obj, protoReader);
			case 233: return rpc.PBCheckVersionMessageSerializer.Read((rpc.PBCheckVersionMessage)obj, protoReader);
			case 234: return rpc.PBCheckVersionMessagePBRequestSerializer.Read((rpc.PBCheckVersionMessage.PBRequest)obj, protoReader);
			case 235: return rpc.PBCheckVersionMessagePBResponseSerializer.Read((rpc.PBCheckVersionMessage.PBResponse)obj, protoReader);
			case 236: return rpc.PBClickRefreshIconMessageSerializer.Read((rpc.PBClickRefreshIconMessage)obj, protoReader);
			case 237: return rpc.PBClickRefreshIconMessagePBRequestSerializer.Read((rpc.PBClickRefreshIconMessage.PBRequest)obj, protoReader);
			case 238: return rpc.PBClickRefreshIconMessagePBResponseSerializer.Read((rpc.PBClickRefreshIconMessage.PBResponse)obj, protoReader);
			case 239: return rpc.PBCollectTaxesMessageSerializer.Read((rpc.PBCollectTaxesMessage)obj, protoReader);
			case 240: return rpc.PBCollectTaxesMessagePBRequestSerializer.Read((rpc.PBCollectTaxesMessage.PBRequest)obj, protoReader);
			case 241: return rpc.PBCollectTaxesMessagePBResponseSerializer.Read((rpc.PBCollectTaxesMessage.PBResponse)obj, protoReader);
			// PBCommonRequest and PBCommonResponse are top-level types, not nested in a message,
			// so they take one key each, 242 and 243, and break the three-key pattern before the
			// grouping resumes at 244.
			case 242: return rpc.PBCommonRequestSerializer.Read((rpc.PBCommonRequest)obj, protoReader);
			case 243: return rpc.PBCommonResponseSerializer.Read((rpc.PBCommonResponse)obj, protoReader);
			case 244: return rpc.PBCompleteTutorialMessageSerializer.Read((rpc.PBCompleteTutorialMessage)obj, protoReader);
			case 245: return rpc.PBCompleteTutorialMessagePBRequestSerializer.Read((rpc.PBCompleteTutorialMessage.PBRequest)obj, protoReader);
			case 246: return rpc.PBCompleteTutorialMessagePBResponseSerializer.Read((rpc.PBCompleteTutorialMessage.PBResponse)obj, protoReader);
			case 247: return rpc.PBConvertSoulToHeroMessageSerializer.Read((rpc.PBConvertSoulToHeroMessage)obj, protoReader);
			case 248: return rpc.PBConvertSoulToHeroMessagePBRequestSerializer.Read((rpc.PBConvertSoulToHeroMessage.PBRequest)obj, protoReader);
			case 249: return rpc.PBConvertSoulToHeroMessagePBResponseSerializer.Read((rpc.PBConvertSoulToHeroMessage.PBResponse)obj, protoReader);
			case 250: return rpc.PBCreateAccountMessageSerializer.Read((rpc.PBCreateAccountMessage)obj, protoReader);
			case 251: return rpc.PBCreateAccountMessagePBRequestSerializer.Read((rpc.PBCreateAccountMessage.PBRequest)obj, protoReader);
			case 252: return rpc.PBCreateAccountMessagePBResponseSerializer.Read((rpc.PBCreateAccountMessage.PBResponse)obj, protoReader);
			case 253: return rpc.PBCreatePaymentOrderMessageSerializer.Read((rpc.PBCreatePaymentOrderMessage)obj, protoReader);
			case 254: return rpc.PBCreatePaymentOrderMessagePBRequestSerializer.Read((rpc.PBCreatePaymentOrderMessage.PBRequest)obj, protoReader);
			// Key 255 is the highest handled here; it reads a
			// PBCreatePaymentOrderMessage.PBResponse. Any larger key, for example 256, matches no
			// case and goes to the default branch.
			case 255: return rpc.PBCreatePaymentOrderMessagePBResponseSerializer.Read((rpc.PBCreatePaymentOrderMessage.PBResponse)obj, protoReader);
			// Keys below 128, above 255, negative or otherwise unmatched leave the switch here
			// without casting obj or reading from protoReader, so the reader's position is
			// unchanged for the caller.
			default: break;
			}
			// Reached only when no case matched, since every case returns directly. For example
			// num1 = 127 or num1 = 300 both return null, and obj is left untouched.
			return null;
		}
	}
	
	
}
