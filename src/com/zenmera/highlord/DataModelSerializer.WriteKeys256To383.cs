/*
 * Maps an integer type key between 256 and 383 to the static Write method of the matching
 * serializer. It then passes the given object to that method along with the ProtoWriter the caller
 * supplied. The single method is a switch: the key picks a case, the case casts the untyped object
 * to a concrete message, request, response, nested or enum type, and the serializer writes it.
 * Nothing is returned and no state is kept between calls, since all output goes to the writer
 * passed in. A key and object that do not match make the cast throw, and a key outside the range
 * writes nothing.
 */
using ProtoBuf.Serializers;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord {
  public sealed partial class DataModelSerializer : TypeModel {

    /// <summary>
    /// Writes obj with the serializer chosen by num1. The caller must pass a key together with an
    /// object of exactly the type that key expects, because each case casts without checking first.
    /// A mismatched reference type raises InvalidCastException before anything is written. A null
    /// obj passes the reference-type casts unchanged and goes on to the serializer. In the enum
    /// cases, unboxing null throws NullReferenceException instead.
    /// </summary>
    public void Serialize2(int num1, object obj, ProtoWriter protoWriter) {
      // The cases run from 256 to 383 with no gaps. Each one makes exactly one Write call and then
      // breaks, so at most one serializer touches protoWriter per call.
      switch (num1) {
        // Most types come in runs of three consecutive keys: the outer message, then its nested
        // PBRequest, then its nested PBResponse, as with 256, 257 and 258 here. The next run
        // starts at the following free key, 259.
        case 256:
        rpc.PBCreateUserMessageSerializer.Write((rpc.PBCreateUserMessage) obj, protoWriter);
        break;
        case 257:
        rpc.PBCreateUserMessagePBRequestSerializer.Write((rpc.PBCreateUserMessage.PBRequest) obj, protoWriter);
        break;
        case 258:
        rpc.PBCreateUserMessagePBResponseSerializer.Write((rpc.PBCreateUserMessage.PBResponse) obj, protoWriter);
        break;
        // The crusade runs from 259 to 287 are triples except where a nested extra type adds a
        // fourth key, at 268 and 273.
        case 259:
        rpc.PBCrusadeChangeStatusMessageSerializer.Write((rpc.PBCrusadeChangeStatusMessage) obj, protoWriter);
        break;
        case 260:
        rpc.PBCrusadeChangeStatusMessagePBRequestSerializer.Write((rpc.PBCrusadeChangeStatusMessage.PBRequest) obj, protoWriter);
        break;
        case 261:
        rpc.PBCrusadeChangeStatusMessagePBResponseSerializer.Write((rpc.PBCrusadeChangeStatusMessage.PBResponse) obj, protoWriter);
        break;
        case 262:
        rpc.PBCrusadeChooseOpponentMessageSerializer.Write((rpc.PBCrusadeChooseOpponentMessage) obj, protoWriter);
        break;
        case 263:
        rpc.PBCrusadeChooseOpponentMessagePBRequestSerializer.Write((rpc.PBCrusadeChooseOpponentMessage.PBRequest) obj, protoWriter);
        break;
        case 264:
        rpc.PBCrusadeChooseOpponentMessagePBResponseSerializer.Write((rpc.PBCrusadeChooseOpponentMessage.PBResponse) obj, protoWriter);
        break;
        case 265:
        rpc.PBCrusadeFightMessageSerializer.Write((rpc.PBCrusadeFightMessage) obj, protoWriter);
        break;
        case 266:
        rpc.PBCrusadeFightMessagePBRequestSerializer.Write((rpc.PBCrusadeFightMessage.PBRequest) obj, protoWriter);
        break;
        case 267:
        rpc.PBCrusadeFightMessagePBResponseSerializer.Write((rpc.PBCrusadeFightMessage.PBResponse) obj, protoWriter);
        break;
        // Enum values arrive boxed, so obj is first unboxed as int and then converted to
        // PBResultType. This works only when the boxed value can be unboxed as int, such as a
        // boxed int or a boxed enum whose underlying type is int. Because this run has a fourth
        // member after the response, the next message begins at 269 rather than 268.
        case 268:
        rpc.PBCrusadeFightMessagePBResultTypeSerializer.Write((rpc.PBCrusadeFightMessage.PBResultType) (int) obj, protoWriter);
        break;
        case 269:
        rpc.PBCrusadeFightNewMessageSerializer.Write((rpc.PBCrusadeFightNewMessage) obj, protoWriter);
        break;
        case 270:
        rpc.PBCrusadeFightNewMessagePBRequestSerializer.Write((rpc.PBCrusadeFightNewMessage.PBRequest) obj, protoWriter);
        break;
        case 271:
        rpc.PBCrusadeFightNewMessagePBResponseSerializer.Write((rpc.PBCrusadeFightNewMessage.PBResponse) obj, protoWriter);
        break;
        case 272:
        rpc.PBCrusadeFriendMessageSerializer.Write((rpc.PBCrusadeFriendMessage) obj, protoWriter);
        break;
        // FriendHero is nested in PBCrusadeFriendMessage and sits between the message at 272 and
        // its PBRequest at 274. That run therefore spans four keys, 272 to 275.
        case 273:
        rpc.PBCrusadeFriendMessageFriendHeroSerializer.Write((rpc.PBCrusadeFriendMessage.FriendHero) obj, protoWriter);
        break;
        case 274:
        rpc.PBCrusadeFriendMessagePBRequestSerializer.Write((rpc.PBCrusadeFriendMessage.PBRequest) obj, protoWriter);
        break;
        case 275:
        rpc.PBCrusadeFriendMessagePBResponseSerializer.Write((rpc.PBCrusadeFriendMessage.PBResponse) obj, protoWriter);
        break;
        case 276:
        rpc.PBCrusadePrepareMessageSerializer.Write((rpc.PBCrusadePrepareMessage) obj, protoWriter);
        break;
        case 277:
        rpc.PBCrusadePrepareMessagePBRequestSerializer.Write((rpc.PBCrusadePrepareMessage.PBRequest) obj, protoWriter);
        break;
        case 278:
        rpc.PBCrusadePrepareMessagePBResponseSerializer.Write((rpc.PBCrusadePrepareMessage.PBResponse) obj, protoWriter);
        break;
        case 279:
        rpc.PBCrusadeRewardMessageSerializer.Write((rpc.PBCrusadeRewardMessage) obj, protoWriter);
        break;
        case 280:
        rpc.PBCrusadeRewardMessagePBRequestSerializer.Write((rpc.PBCrusadeRewardMessage.PBRequest) obj, protoWriter);
        break;
        case 281:
        rpc.PBCrusadeRewardMessagePBResponseSerializer.Write((rpc.PBCrusadeRewardMessage.PBResponse) obj, protoWriter);
        break;
        case 282:
        rpc.PBCrusadeShopExchangeMessageSerializer.Write((rpc.PBCrusadeShopExchangeMessage) obj, protoWriter);
        break;
        case 283:
        rpc.PBCrusadeShopExchangeMessagePBRequestSerializer.Write((rpc.PBCrusadeShopExchangeMessage.PBRequest) obj, protoWriter);
        break;
        case 284:
        rpc.PBCrusadeShopExchangeMessagePBResponseSerializer.Write((rpc.PBCrusadeShopExchangeMessage.PBResponse) obj, protoWriter);
        break;
        case 285:
        rpc.PBCrusadeShopRefreshMessageSerializer.Write((rpc.PBCrusadeShopRefreshMessage) obj, protoWriter);
        break;
        case 286:
        rpc.PBCrusadeShopRefreshMessagePBRequestSerializer.Write((rpc.PBCrusadeShopRefreshMessage.PBRequest) obj, protoWriter);
        break;
        case 287:
        rpc.PBCrusadeShopRefreshMessagePBResponseSerializer.Write((rpc.PBCrusadeShopRefreshMessage.PBResponse) obj, protoWriter);
        break;
        // The runs from 288 to 299 are plain triples. For example, PBDeleteFriendMessage uses 288,
        // its request 289 and its response 290.
        case 288:
        rpc.PBDeleteFriendMessageSerializer.Write((rpc.PBDeleteFriendMessage) obj, protoWriter);
        break;
        case 289:
        rpc.PBDeleteFriendMessagePBRequestSerializer.Write((rpc.PBDeleteFriendMessage.PBRequest) obj, protoWriter);
        break;
        case 290:
        rpc.PBDeleteFriendMessagePBResponseSerializer.Write((rpc.PBDeleteFriendMessage.PBResponse) obj, protoWriter);
        break;
        case 291:
        rpc.PBDestinyUpgradeMessageSerializer.Write((rpc.PBDestinyUpgradeMessage) obj, protoWriter);
        break;
        case 292:
        rpc.PBDestinyUpgradeMessagePBRequestSerializer.Write((rpc.PBDestinyUpgradeMessage.PBRequest) obj, protoWriter);
        break;
        case 293:
        rpc.PBDestinyUpgradeMessagePBResponseSerializer.Write((rpc.PBDestinyUpgradeMessage.PBResponse) obj, protoWriter);
        break;
        case 294:
        rpc.PBEnhanceHeroAllEquipMessageSerializer.Write((rpc.PBEnhanceHeroAllEquipMessage) obj, protoWriter);
        break;
        case 295:
        rpc.PBEnhanceHeroAllEquipMessagePBRequestSerializer.Write((rpc.PBEnhanceHeroAllEquipMessage.PBRequest) obj, protoWriter);
        break;
        case 296:
        rpc.PBEnhanceHeroAllEquipMessagePBResponseSerializer.Write((rpc.PBEnhanceHeroAllEquipMessage.PBResponse) obj, protoWriter);
        break;
        case 297:
        rpc.PBEnhanceHeroSkillMessageSerializer.Write((rpc.PBEnhanceHeroSkillMessage) obj, protoWriter);
        break;
        case 298:
        rpc.PBEnhanceHeroSkillMessagePBRequestSerializer.Write((rpc.PBEnhanceHeroSkillMessage.PBRequest) obj, protoWriter);
        break;
        case 299:
        rpc.PBEnhanceHeroSkillMessagePBResponseSerializer.Write((rpc.PBEnhanceHeroSkillMessage.PBResponse) obj, protoWriter);
        break;
        case 300:
        rpc.PBEnlargeCityFightMessageSerializer.Write((rpc.PBEnlargeCityFightMessage) obj, protoWriter);
        break;
        case 301:
        rpc.PBEnlargeCityFightMessagePBRequestSerializer.Write((rpc.PBEnlargeCityFightMessage.PBRequest) obj, protoWriter);
        break;
        case 302:
        rpc.PBEnlargeCityFightMessagePBResponseSerializer.Write((rpc.PBEnlargeCityFightMessage.PBResponse) obj, protoWriter);
        break;
        // This second PBResultType case works like key 268: obj is unboxed as int and converted to
        // the enum. It closes a four-key run, 300 to 303, so the prepare message that follows
        // starts at 304.
        case 303:
        rpc.PBEnlargeCityFightMessagePBResultTypeSerializer.Write((rpc.PBEnlargeCityFightMessage.PBResultType) (int) obj, protoWriter);
        break;
        case 304:
        rpc.PBEnlargeCityPrepareMessageSerializer.Write((rpc.PBEnlargeCityPrepareMessage) obj, protoWriter);
        break;
        case 305:
        rpc.PBEnlargeCityPrepareMessagePBRequestSerializer.Write((rpc.PBEnlargeCityPrepareMessage.PBRequest) obj, protoWriter);
        break;
        case 306:
        rpc.PBEnlargeCityPrepareMessagePBResponseSerializer.Write((rpc.PBEnlargeCityPrepareMessage.PBResponse) obj, protoWriter);
        break;
        case 307:
        rpc.PBEnlargeFriendMessageSerializer.Write((rpc.PBEnlargeFriendMessage) obj, protoWriter);
        break;
        case 308:
        rpc.PBEnlargeFriendMessagePBRequestSerializer.Write((rpc.PBEnlargeFriendMessage.PBRequest) obj, protoWriter);
        break;
        case 309:
        rpc.PBEnlargeFriendMessagePBResponseSerializer.Write((rpc.PBEnlargeFriendMessage.PBResponse) obj, protoWriter);
        break;
        case 310:
        rpc.PBEquipBreakOutMessageSerializer.Write((rpc.PBEquipBreakOutMessage) obj, protoWriter);
        break;
        case 311:
        rpc.PBEquipBreakOutMessagePBRequestSerializer.Write((rpc.PBEquipBreakOutMessage.PBRequest) obj, protoWriter);
        break;
        case 312:
        rpc.PBEquipBreakOutMessagePBResponseSerializer.Write((rpc.PBEquipBreakOutMessage.PBResponse) obj, protoWriter);
        break;
        case 313:
        rpc.PBEquipDecomposeMessageSerializer.Write((rpc.PBEquipDecomposeMessage) obj, protoWriter);
        break;
        case 314:
        rpc.PBEquipDecomposeMessagePBRequestSerializer.Write((rpc.PBEquipDecomposeMessage.PBRequest) obj, protoWriter);
        break;
        case 315:
        rpc.PBEquipDecomposeMessagePBResponseSerializer.Write((rpc.PBEquipDecomposeMessage.PBResponse) obj, protoWriter);
        break;
        case 316:
        rpc.PBEquipEnhanceMessageSerializer.Write((rpc.PBEquipEnhanceMessage) obj, protoWriter);
        break;
        case 317:
        rpc.PBEquipEnhanceMessagePBRequestSerializer.Write((rpc.PBEquipEnhanceMessage.PBRequest) obj, protoWriter);
        break;
        case 318:
        rpc.PBEquipEnhanceMessagePBResponseSerializer.Write((rpc.PBEquipEnhanceMessage.PBResponse) obj, protoWriter);
        break;
        case 319:
        rpc.PBEquipHeroMessageSerializer.Write((rpc.PBEquipHeroMessage) obj, protoWriter);
        break;
        // Here the extra enum, HeroEquipPos, comes right after the outer message and before
        // PBRequest. The request and response therefore land at 321 and 322 instead of the usual
        // 320 and 321. The same int unboxing rule as at key 268 applies to obj.
        case 320:
        rpc.PBEquipHeroMessageHeroEquipPosSerializer.Write((rpc.PBEquipHeroMessage.HeroEquipPos) (int) obj, protoWriter);
        break;
        case 321:
        rpc.PBEquipHeroMessagePBRequestSerializer.Write((rpc.PBEquipHeroMessage.PBRequest) obj, protoWriter);
        break;
        case 322:
        rpc.PBEquipHeroMessagePBResponseSerializer.Write((rpc.PBEquipHeroMessage.PBResponse) obj, protoWriter);
        break;
        // From 323 through 382 every run is a plain triple, so a message at key k has its request
        // at k+1 and its response at k+2. PBEquipOpenSlotMessage, for instance, takes 326, 327 and
        // 328.
        case 323:
        rpc.PBEquipLegendUpgradeMessageSerializer.Write((rpc.PBEquipLegendUpgradeMessage) obj, protoWriter);
        break;
        case 324:
        rpc.PBEquipLegendUpgradeMessagePBRequestSerializer.Write((rpc.PBEquipLegendUpgradeMessage.PBRequest) obj, protoWriter);
        break;
        case 325:
        rpc.PBEquipLegendUpgradeMessagePBResponseSerializer.Write((rpc.PBEquipLegendUpgradeMessage.PBResponse) obj, protoWriter);
        break;
        case 326:
        rpc.PBEquipOpenSlotMessageSerializer.Write((rpc.PBEquipOpenSlotMessage) obj, protoWriter);
        break;
        case 327:
        rpc.PBEquipOpenSlotMessagePBRequestSerializer.Write((rpc.PBEquipOpenSlotMessage.PBRequest) obj, protoWriter);
        break;
        case 328:
        rpc.PBEquipOpenSlotMessagePBResponseSerializer.Write((rpc.PBEquipOpenSlotMessage.PBResponse) obj, protoWriter);
        break;
        case 329:
        rpc.PBEquipResetMessageSerializer.Write((rpc.PBEquipResetMessage) obj, protoWriter);
        break;
        case 330:
        rpc.PBEquipResetMessagePBRequestSerializer.Write((rpc.PBEquipResetMessage.PBRequest) obj, protoWriter);
        break;
        case 331:
        rpc.PBEquipResetMessagePBResponseSerializer.Write((rpc.PBEquipResetMessage.PBResponse) obj, protoWriter);
        break;
        case 332:
        rpc.PBEquipRuneMessageSerializer.Write((rpc.PBEquipRuneMessage) obj, protoWriter);
        break;
        case 333:
        rpc.PBEquipRuneMessagePBRequestSerializer.Write((rpc.PBEquipRuneMessage.PBRequest) obj, protoWriter);
        break;
        case 334:
        rpc.PBEquipRuneMessagePBResponseSerializer.Write((rpc.PBEquipRuneMessage.PBResponse) obj, protoWriter);
        break;
        case 335:
        rpc.PBEquipSmeltMessageSerializer.Write((rpc.PBEquipSmeltMessage) obj, protoWriter);
        break;
        case 336:
        rpc.PBEquipSmeltMessagePBRequestSerializer.Write((rpc.PBEquipSmeltMessage.PBRequest) obj, protoWriter);
        break;
        case 337:
        rpc.PBEquipSmeltMessagePBResponseSerializer.Write((rpc.PBEquipSmeltMessage.PBResponse) obj, protoWriter);
        break;
        case 338:
        rpc.PBEquipUpgradeMessageSerializer.Write((rpc.PBEquipUpgradeMessage) obj, protoWriter);
        break;
        case 339:
        rpc.PBEquipUpgradeMessagePBRequestSerializer.Write((rpc.PBEquipUpgradeMessage.PBRequest) obj, protoWriter);
        break;
        case 340:
        rpc.PBEquipUpgradeMessagePBResponseSerializer.Write((rpc.PBEquipUpgradeMessage.PBResponse) obj, protoWriter);
        break;
        case 341:
        rpc.PBEvolveHeroMessageSerializer.Write((rpc.PBEvolveHeroMessage) obj, protoWriter);
        break;
        case 342:
        rpc.PBEvolveHeroMessagePBRequestSerializer.Write((rpc.PBEvolveHeroMessage.PBRequest) obj, protoWriter);
        break;
        case 343:
        rpc.PBEvolveHeroMessagePBResponseSerializer.Write((rpc.PBEvolveHeroMessage.PBResponse) obj, protoWriter);
        break;
        // PBFindPVPOpponentMessage takes 344 to 346. Moving a case body to a different key changes
        // which type that key casts to. Callers still passing the old key with the old object
        // would then hit InvalidCastException instead of writing.
        case 344:
        rpc.PBFindPVPOpponentMessageSerializer.Write((rpc.PBFindPVPOpponentMessage) obj, protoWriter);
        break;
        case 345:
        rpc.PBFindPVPOpponentMessagePBRequestSerializer.Write((rpc.PBFindPVPOpponentMessage.PBRequest) obj, protoWriter);
        break;
        case 346:
        rpc.PBFindPVPOpponentMessagePBResponseSerializer.Write((rpc.PBFindPVPOpponentMessage.PBResponse) obj, protoWriter);
        break;
        case 347:
        rpc.PBFindUserMessageSerializer.Write((rpc.PBFindUserMessage) obj, protoWriter);
        break;
        case 348:
        rpc.PBFindUserMessagePBRequestSerializer.Write((rpc.PBFindUserMessage.PBRequest) obj, protoWriter);
        break;
        case 349:
        rpc.PBFindUserMessagePBResponseSerializer.Write((rpc.PBFindUserMessage.PBResponse) obj, protoWriter);
        break;
        case 350:
        rpc.PBFriendAddBlackMessageSerializer.Write((rpc.PBFriendAddBlackMessage) obj, protoWriter);
        break;
        case 351:
        rpc.PBFriendAddBlackMessagePBRequestSerializer.Write((rpc.PBFriendAddBlackMessage.PBRequest) obj, protoWriter);
        break;
        case 352:
        rpc.PBFriendAddBlackMessagePBResponseSerializer.Write((rpc.PBFriendAddBlackMessage.PBResponse) obj, protoWriter);
        break;
        case 353:
        rpc.PBFriendOptGiftMessageSerializer.Write((rpc.PBFriendOptGiftMessage) obj, protoWriter);
        break;
        case 354:
        rpc.PBFriendOptGiftMessagePBRequestSerializer.Write((rpc.PBFriendOptGiftMessage.PBRequest) obj, protoWriter);
        break;
        case 355:
        rpc.PBFriendOptGiftMessagePBResponseSerializer.Write((rpc.PBFriendOptGiftMessage.PBResponse) obj, protoWriter);
        break;
        case 356:
        rpc.PBFriendRemBlackMessageSerializer.Write((rpc.PBFriendRemBlackMessage) obj, protoWriter);
        break;
        case 357:
        rpc.PBFriendRemBlackMessagePBRequestSerializer.Write((rpc.PBFriendRemBlackMessage.PBRequest) obj, protoWriter);
        break;
        case 358:
        rpc.PBFriendRemBlackMessagePBResponseSerializer.Write((rpc.PBFriendRemBlackMessage.PBResponse) obj, protoWriter);
        break;
        case 359:
        rpc.PBGemDecomposeMessageSerializer.Write((rpc.PBGemDecomposeMessage) obj, protoWriter);
        break;
        case 360:
        rpc.PBGemDecomposeMessagePBRequestSerializer.Write((rpc.PBGemDecomposeMessage.PBRequest) obj, protoWriter);
        break;
        case 361:
        rpc.PBGemDecomposeMessagePBResponseSerializer.Write((rpc.PBGemDecomposeMessage.PBResponse) obj, protoWriter);
        break;
        // The lower-case g in PBgemFragmentSynthesisMessage is part of the type name and must be
        // kept as written. Its run, 362 to 364, sits between the PBGem runs. The key order reads
        // as alphabetical by type name only if letter case is ignored.
        case 362:
        rpc.PBgemFragmentSynthesisMessageSerializer.Write((rpc.PBgemFragmentSynthesisMessage) obj, protoWriter);
        break;
        case 363:
        rpc.PBgemFragmentSynthesisMessagePBRequestSerializer.Write((rpc.PBgemFragmentSynthesisMessage.PBRequest) obj, protoWriter);
        break;
        case 364:
        rpc.PBgemFragmentSynthesisMessagePBResponseSerializer.Write((rpc.PBgemFragmentSynthesisMessage.PBResponse) obj, protoWriter);
        break;
        case 365:
        rpc.PBGemInlayMessageSerializer.Write((rpc.PBGemInlayMessage) obj, protoWriter);
        break;
        case 366:
        rpc.PBGemInlayMessagePBRequestSerializer.Write((rpc.PBGemInlayMessage.PBRequest) obj, protoWriter);
        break;
        case 367:
        rpc.PBGemInlayMessagePBResponseSerializer.Write((rpc.PBGemInlayMessage.PBResponse) obj, protoWriter);
        break;
        case 368:
        rpc.PBGemShopExchangeMessageSerializer.Write((rpc.PBGemShopExchangeMessage) obj, protoWriter);
        break;
        case 369:
        rpc.PBGemShopExchangeMessagePBRequestSerializer.Write((rpc.PBGemShopExchangeMessage.PBRequest) obj, protoWriter);
        break;
        case 370:
        rpc.PBGemShopExchangeMessagePBResponseSerializer.Write((rpc.PBGemShopExchangeMessage.PBResponse) obj, protoWriter);
        break;
        case 371:
        rpc.PBGemShopRefreshMessageSerializer.Write((rpc.PBGemShopRefreshMessage) obj, protoWriter);
        break;
        case 372:
        rpc.PBGemShopRefreshMessagePBRequestSerializer.Write((rpc.PBGemShopRefreshMessage.PBRequest) obj, protoWriter);
        break;
        case 373:
        rpc.PBGemShopRefreshMessagePBResponseSerializer.Write((rpc.PBGemShopRefreshMessage.PBResponse) obj, protoWriter);
        break;
        case 374:
        rpc.PBGemSynthesisMessageSerializer.Write((rpc.PBGemSynthesisMessage) obj, protoWriter);
        break;
        case 375:
        rpc.PBGemSynthesisMessagePBRequestSerializer.Write((rpc.PBGemSynthesisMessage.PBRequest) obj, protoWriter);
        break;
        case 376:
        rpc.PBGemSynthesisMessagePBResponseSerializer.Write((rpc.PBGemSynthesisMessage.PBResponse) obj, protoWriter);
        break;
        case 377:
        rpc.PBGemUnInlayMessageSerializer.Write((rpc.PBGemUnInlayMessage) obj, protoWriter);
        break;
        case 378:
        rpc.PBGemUnInlayMessagePBRequestSerializer.Write((rpc.PBGemUnInlayMessage.PBRequest) obj, protoWriter);
        break;
        case 379:
        rpc.PBGemUnInlayMessagePBResponseSerializer.Write((rpc.PBGemUnInlayMessage.PBResponse) obj, protoWriter);
        break;
        // PBGetActivationCodeRewardMessage is the last full triple in this switch, at 380, 381 and
        // 382.
        case 380:
        rpc.PBGetActivationCodeRewardMessageSerializer.Write((rpc.PBGetActivationCodeRewardMessage) obj, protoWriter);
        break;
        case 381:
        rpc.PBGetActivationCodeRewardMessagePBRequestSerializer.Write((rpc.PBGetActivationCodeRewardMessage.PBRequest) obj, protoWriter);
        break;
        case 382:
        rpc.PBGetActivationCodeRewardMessagePBResponseSerializer.Write((rpc.PBGetActivationCodeRewardMessage.PBResponse) obj, protoWriter);
        break;
        // Key 383 is the top of this method's range and maps only the outer
        // PBGetActivityRankMessage type.
        case 383:
        rpc.PBGetActivityRankMessageSerializer.Write((rpc.PBGetActivityRankMessage) obj, protoWriter);
        break;
        // Any key below 256 or above 383 lands here and returns without writing anything or
        // raising an error. A caller that passes a wrong key gets no output and no signal from
        // this method.
        default: break;
      }
    }
  }
}
