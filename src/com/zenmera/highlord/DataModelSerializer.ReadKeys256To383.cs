/*
 * Turns an integer key from 256 through 383 into one typed protobuf read. The method casts the
 * passed object to the rpc message type that the key selects. It then hands that object, with the
 * ProtoReader, to the matching serializer's static Read and returns Read's result. Most keys come
 * in runs of three per message (the outer message, then its nested PBRequest, then its nested
 * PBResponse), and a few keys break that run. The switch only passes the reader through and never
 * reads from or positions it itself. A key outside the range falls through to a null return.
 */
using ProtoBuf;
using com.zenmera.highlord;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// num1 is the type key and alone selects the target type. obj is the instance handed on,
        /// and protoReader is passed through unchanged. Each case uses an explicit reference cast,
        /// so a null obj reaches Read as null. An obj of any other runtime type throws
        /// InvalidCastException before any bytes are read. Example: num1 257 with a
        /// PBCreateUserMessage.PBRequest calls PBCreateUserMessagePBRequestSerializer.Read on it.
        /// The same key with an object that is not a PBCreateUserMessage.PBRequest throws at the
        /// cast.
        /// </summary>
        public object Deserialize2(int num1, object obj, ProtoReader protoReader)
        {
            // Every key from 256 to 383 has exactly one case, and each case returns at once, so
            // there is no fall-through and no default branch. The key is never checked against
            // obj's runtime type before the cast. Moving a case to another key silently sends that
            // key to a different serializer.
            switch (num1)
            {
                // Keys 256 to 267 form four plain triples. The outer message is at 256, 259, 262
                // and 265, its PBRequest is one key later and its PBResponse two keys later. For
                // example, PBCrusadeChooseOpponentMessage sits at 262, so its request is 263 and
                // its response 264.
                case 256:
                    // The value handed back is exactly what the serializer's Read returns. This
                    // method neither compares it with obj nor checks it for null.
                    return rpc.PBCreateUserMessageSerializer.Read((rpc.PBCreateUserMessage)obj, protoReader);
                case 257:
                    return rpc.PBCreateUserMessagePBRequestSerializer.Read((rpc.PBCreateUserMessage.PBRequest)obj, protoReader);
                case 258:
                    return rpc.PBCreateUserMessagePBResponseSerializer.Read((rpc.PBCreateUserMessage.PBResponse)obj, protoReader);
                case 259:
                    return rpc.PBCrusadeChangeStatusMessageSerializer.Read((rpc.PBCrusadeChangeStatusMessage)obj, protoReader);
                case 260:
                    return rpc.PBCrusadeChangeStatusMessagePBRequestSerializer.Read((rpc.PBCrusadeChangeStatusMessage.PBRequest)obj, protoReader);
                case 261:
                    return rpc.PBCrusadeChangeStatusMessagePBResponseSerializer.Read((rpc.PBCrusadeChangeStatusMessage.PBResponse)obj, protoReader);
                case 262:
                    return rpc.PBCrusadeChooseOpponentMessageSerializer.Read((rpc.PBCrusadeChooseOpponentMessage)obj, protoReader);
                case 263:
                    return rpc.PBCrusadeChooseOpponentMessagePBRequestSerializer.Read((rpc.PBCrusadeChooseOpponentMessage.PBRequest)obj, protoReader);
                case 264:
                    return rpc.PBCrusadeChooseOpponentMessagePBResponseSerializer.Read((rpc.PBCrusadeChooseOpponentMessage.PBResponse)obj, protoReader);
                case 265:
                    return rpc.PBCrusadeFightMessageSerializer.Read((rpc.PBCrusadeFightMessage)obj, protoReader);
                case 266:
                    return rpc.PBCrusadeFightMessagePBRequestSerializer.Read((rpc.PBCrusadeFightMessage.PBRequest)obj, protoReader);
                case 267:
                    return rpc.PBCrusadeFightMessagePBResponseSerializer.Read((rpc.PBCrusadeFightMessage.PBResponse)obj, protoReader);
                // Key 268 breaks the triples. obj goes to _268 as a plain object with no cast at
                // this level, so no InvalidCastException can come from this switch for this key.
                // Whatever _268 returns is returned unchanged.
                case 268:
                    return _268(obj, protoReader);
                // After 268 the pattern shifts by one. PBCrusadeFightNewMessage starts at 269
                // rather than 268, so its request is 270 and its response is 271.
                case 269:
                    return rpc.PBCrusadeFightNewMessageSerializer.Read((rpc.PBCrusadeFightNewMessage)obj, protoReader);
                case 270:
                    return rpc.PBCrusadeFightNewMessagePBRequestSerializer.Read((rpc.PBCrusadeFightNewMessage.PBRequest)obj, protoReader);
                case 271:
                    return rpc.PBCrusadeFightNewMessagePBResponseSerializer.Read((rpc.PBCrusadeFightNewMessage.PBResponse)obj, protoReader);
                case 272:
                    return rpc.PBCrusadeFriendMessageSerializer.Read((rpc.PBCrusadeFriendMessage)obj, protoReader);
                // PBCrusadeFriendMessage takes four keys instead of three because its nested
                // FriendHero type is given 273. That key sits between the outer message at 272 and
                // PBRequest at 274, so PBResponse lands on 275 and the next message starts at 276.
                case 273:
                    return rpc.PBCrusadeFriendMessageFriendHeroSerializer.Read((rpc.PBCrusadeFriendMessage.FriendHero)obj, protoReader);
                case 274:
                    return rpc.PBCrusadeFriendMessagePBRequestSerializer.Read((rpc.PBCrusadeFriendMessage.PBRequest)obj, protoReader);
                case 275:
                    return rpc.PBCrusadeFriendMessagePBResponseSerializer.Read((rpc.PBCrusadeFriendMessage.PBResponse)obj, protoReader);
                // From 276 through 302 the triples are regular again, with outer keys at 276 plus
                // a multiple of three. Example: 276 + 3 × 8 = 300 is PBEnlargeCityFightMessage,
                // whose request is 301 and response 302.
                case 276:
                    return rpc.PBCrusadePrepareMessageSerializer.Read((rpc.PBCrusadePrepareMessage)obj, protoReader);
                case 277:
                    return rpc.PBCrusadePrepareMessagePBRequestSerializer.Read((rpc.PBCrusadePrepareMessage.PBRequest)obj, protoReader);
                case 278:
                    return rpc.PBCrusadePrepareMessagePBResponseSerializer.Read((rpc.PBCrusadePrepareMessage.PBResponse)obj, protoReader);
                case 279:
                    return rpc.PBCrusadeRewardMessageSerializer.Read((rpc.PBCrusadeRewardMessage)obj, protoReader);
                case 280:
                    return rpc.PBCrusadeRewardMessagePBRequestSerializer.Read((rpc.PBCrusadeRewardMessage.PBRequest)obj, protoReader);
                case 281:
                    return rpc.PBCrusadeRewardMessagePBResponseSerializer.Read((rpc.PBCrusadeRewardMessage.PBResponse)obj, protoReader);
                case 282:
                    return rpc.PBCrusadeShopExchangeMessageSerializer.Read((rpc.PBCrusadeShopExchangeMessage)obj, protoReader);
                case 283:
                    return rpc.PBCrusadeShopExchangeMessagePBRequestSerializer.Read((rpc.PBCrusadeShopExchangeMessage.PBRequest)obj, protoReader);
                case 284:
                    return rpc.PBCrusadeShopExchangeMessagePBResponseSerializer.Read((rpc.PBCrusadeShopExchangeMessage.PBResponse)obj, protoReader);
                case 285:
                    return rpc.PBCrusadeShopRefreshMessageSerializer.Read((rpc.PBCrusadeShopRefreshMessage)obj, protoReader);
                case 286:
                    return rpc.PBCrusadeShopRefreshMessagePBRequestSerializer.Read((rpc.PBCrusadeShopRefreshMessage.PBRequest)obj, protoReader);
                case 287:
                    return rpc.PBCrusadeShopRefreshMessagePBResponseSerializer.Read((rpc.PBCrusadeShopRefreshMessage.PBResponse)obj, protoReader);
                case 288:
                    return rpc.PBDeleteFriendMessageSerializer.Read((rpc.PBDeleteFriendMessage)obj, protoReader);
                case 289:
                    return rpc.PBDeleteFriendMessagePBRequestSerializer.Read((rpc.PBDeleteFriendMessage.PBRequest)obj, protoReader);
                case 290:
                    return rpc.PBDeleteFriendMessagePBResponseSerializer.Read((rpc.PBDeleteFriendMessage.PBResponse)obj, protoReader);
                case 291:
                    return rpc.PBDestinyUpgradeMessageSerializer.Read((rpc.PBDestinyUpgradeMessage)obj, protoReader);
                case 292:
                    return rpc.PBDestinyUpgradeMessagePBRequestSerializer.Read((rpc.PBDestinyUpgradeMessage.PBRequest)obj, protoReader);
                case 293:
                    return rpc.PBDestinyUpgradeMessagePBResponseSerializer.Read((rpc.PBDestinyUpgradeMessage.PBResponse)obj, protoReader);
                case 294:
                    return rpc.PBEnhanceHeroAllEquipMessageSerializer.Read((rpc.PBEnhanceHeroAllEquipMessage)obj, protoReader);
                case 295:
                    return rpc.PBEnhanceHeroAllEquipMessagePBRequestSerializer.Read((rpc.PBEnhanceHeroAllEquipMessage.PBRequest)obj, protoReader);
                case 296:
                    return rpc.PBEnhanceHeroAllEquipMessagePBResponseSerializer.Read((rpc.PBEnhanceHeroAllEquipMessage.PBResponse)obj, protoReader);
                case 297:
                    return rpc.PBEnhanceHeroSkillMessageSerializer.Read((rpc.PBEnhanceHeroSkillMessage)obj, protoReader);
                case 298:
                    return rpc.PBEnhanceHeroSkillMessagePBRequestSerializer.Read((rpc.PBEnhanceHeroSkillMessage.PBRequest)obj, protoReader);
                case 299:
                    return rpc.PBEnhanceHeroSkillMessagePBResponseSerializer.Read((rpc.PBEnhanceHeroSkillMessage.PBResponse)obj, protoReader);
                case 300:
                    return rpc.PBEnlargeCityFightMessageSerializer.Read((rpc.PBEnlargeCityFightMessage)obj, protoReader);
                case 301:
                    return rpc.PBEnlargeCityFightMessagePBRequestSerializer.Read((rpc.PBEnlargeCityFightMessage.PBRequest)obj, protoReader);
                case 302:
                    return rpc.PBEnlargeCityFightMessagePBResponseSerializer.Read((rpc.PBEnlargeCityFightMessage.PBResponse)obj, protoReader);
                // Key 303 is the second key sent to a helper instead of a cast-and-Read. It sits
                // between the PBEnlargeCityFight triple ending at 302 and the PBEnlargeCityPrepare
                // triple starting at 304. Like 268, it is passed obj uncast and its result is
                // returned as is.
                case 303:
                    return _303(obj, protoReader);
                // From here the outer keys run 304, 307, 310, 313, 316 and 319, each followed by
                // its PBRequest and PBResponse, up to the PBEquipHeroMessage group.
                case 304:
                    return rpc.PBEnlargeCityPrepareMessageSerializer.Read((rpc.PBEnlargeCityPrepareMessage)obj, protoReader);
                case 305:
                    return rpc.PBEnlargeCityPrepareMessagePBRequestSerializer.Read((rpc.PBEnlargeCityPrepareMessage.PBRequest)obj, protoReader);
                case 306:
                    return rpc.PBEnlargeCityPrepareMessagePBResponseSerializer.Read((rpc.PBEnlargeCityPrepareMessage.PBResponse)obj, protoReader);
                case 307:
                    return rpc.PBEnlargeFriendMessageSerializer.Read((rpc.PBEnlargeFriendMessage)obj, protoReader);
                case 308:
                    return rpc.PBEnlargeFriendMessagePBRequestSerializer.Read((rpc.PBEnlargeFriendMessage.PBRequest)obj, protoReader);
                case 309:
                    return rpc.PBEnlargeFriendMessagePBResponseSerializer.Read((rpc.PBEnlargeFriendMessage.PBResponse)obj, protoReader);
                case 310:
                    return rpc.PBEquipBreakOutMessageSerializer.Read((rpc.PBEquipBreakOutMessage)obj, protoReader);
                case 311:
                    return rpc.PBEquipBreakOutMessagePBRequestSerializer.Read((rpc.PBEquipBreakOutMessage.PBRequest)obj, protoReader);
                case 312:
                    return rpc.PBEquipBreakOutMessagePBResponseSerializer.Read((rpc.PBEquipBreakOutMessage.PBResponse)obj, protoReader);
                case 313:
                    return rpc.PBEquipDecomposeMessageSerializer.Read((rpc.PBEquipDecomposeMessage)obj, protoReader);
                case 314:
                    return rpc.PBEquipDecomposeMessagePBRequestSerializer.Read((rpc.PBEquipDecomposeMessage.PBRequest)obj, protoReader);
                case 315:
                    return rpc.PBEquipDecomposeMessagePBResponseSerializer.Read((rpc.PBEquipDecomposeMessage.PBResponse)obj, protoReader);
                case 316:
                    return rpc.PBEquipEnhanceMessageSerializer.Read((rpc.PBEquipEnhanceMessage)obj, protoReader);
                case 317:
                    return rpc.PBEquipEnhanceMessagePBRequestSerializer.Read((rpc.PBEquipEnhanceMessage.PBRequest)obj, protoReader);
                case 318:
                    return rpc.PBEquipEnhanceMessagePBResponseSerializer.Read((rpc.PBEquipEnhanceMessage.PBResponse)obj, protoReader);
                case 319:
                    return rpc.PBEquipHeroMessageSerializer.Read((rpc.PBEquipHeroMessage)obj, protoReader);
                // Key 320 goes to _320 without a cast and falls inside the PBEquipHeroMessage
                // group. The outer message is at 319, but its PBRequest is at 321 and its
                // PBResponse at 322. For this one message the request is two keys after the outer
                // type, not one.
                case 320:
                    return _320(obj, protoReader);
                case 321:
                    return rpc.PBEquipHeroMessagePBRequestSerializer.Read((rpc.PBEquipHeroMessage.PBRequest)obj, protoReader);
                case 322:
                    return rpc.PBEquipHeroMessagePBResponseSerializer.Read((rpc.PBEquipHeroMessage.PBResponse)obj, protoReader);
                // From 323 to 383 every group is a plain triple with its outer message at 323 plus
                // a multiple of three. For example, 323 + 3 × 12 = 359 is PBGemDecomposeMessage,
                // with request 360 and response 361, and 323 + 3 × 20 = 383 is the last outer key.
                case 323:
                    return rpc.PBEquipLegendUpgradeMessageSerializer.Read((rpc.PBEquipLegendUpgradeMessage)obj, protoReader);
                case 324:
                    return rpc.PBEquipLegendUpgradeMessagePBRequestSerializer.Read((rpc.PBEquipLegendUpgradeMessage.PBRequest)obj, protoReader);
                case 325:
                    return rpc.PBEquipLegendUpgradeMessagePBResponseSerializer.Read((rpc.PBEquipLegendUpgradeMessage.PBResponse)obj, protoReader);
                case 326:
                    return rpc.PBEquipOpenSlotMessageSerializer.Read((rpc.PBEquipOpenSlotMessage)obj, protoReader);
                case 327:
                    return rpc.PBEquipOpenSlotMessagePBRequestSerializer.Read((rpc.PBEquipOpenSlotMessage.PBRequest)obj, protoReader);
                case 328:
                    return rpc.PBEquipOpenSlotMessagePBResponseSerializer.Read((rpc.PBEquipOpenSlotMessage.PBResponse)obj, protoReader);
                case 329:
                    return rpc.PBEquipResetMessageSerializer.Read((rpc.PBEquipResetMessage)obj, protoReader);
                case 330:
                    return rpc.PBEquipResetMessagePBRequestSerializer.Read((rpc.PBEquipResetMessage.PBRequest)obj, protoReader);
                case 331:
                    return rpc.PBEquipResetMessagePBResponseSerializer.Read((rpc.PBEquipResetMessage.PBResponse)obj, protoReader);
                case 332:
                    return rpc.PBEquipRuneMessageSerializer.Read((rpc.PBEquipRuneMessage)obj, protoReader);
                case 333:
                    return rpc.PBEquipRuneMessagePBRequestSerializer.Read((rpc.PBEquipRuneMessage.PBRequest)obj, protoReader);
                case 334:
                    return rpc.PBEquipRuneMessagePBResponseSerializer.Read((rpc.PBEquipRuneMessage.PBResponse)obj, protoReader);
                case 335:
                    return rpc.PBEquipSmeltMessageSerializer.Read((rpc.PBEquipSmeltMessage)obj, protoReader);
                case 336:
                    return rpc.PBEquipSmeltMessagePBRequestSerializer.Read((rpc.PBEquipSmeltMessage.PBRequest)obj, protoReader);
                case 337:
                    return rpc.PBEquipSmeltMessagePBResponseSerializer.Read((rpc.PBEquipSmeltMessage.PBResponse)obj, protoReader);
                case 338:
                    return rpc.PBEquipUpgradeMessageSerializer.Read((rpc.PBEquipUpgradeMessage)obj, protoReader);
                case 339:
                    return rpc.PBEquipUpgradeMessagePBRequestSerializer.Read((rpc.PBEquipUpgradeMessage.PBRequest)obj, protoReader);
                case 340:
                    return rpc.PBEquipUpgradeMessagePBResponseSerializer.Read((rpc.PBEquipUpgradeMessage.PBResponse)obj, protoReader);
                case 341:
                    return rpc.PBEvolveHeroMessageSerializer.Read((rpc.PBEvolveHeroMessage)obj, protoReader);
                case 342:
                    return rpc.PBEvolveHeroMessagePBRequestSerializer.Read((rpc.PBEvolveHeroMessage.PBRequest)obj, protoReader);
                case 343:
                    return rpc.PBEvolveHeroMessagePBResponseSerializer.Read((rpc.PBEvolveHeroMessage.PBResponse)obj, protoReader);
                // Checking the rhythm: 344 = 323 + 3 × 7, so PBFindPVPOpponentMessage is the
                // eighth triple after 323, with its request at 345 and response at 346.
                case 344:
                    return rpc.PBFindPVPOpponentMessageSerializer.Read((rpc.PBFindPVPOpponentMessage)obj, protoReader);
                case 345:
                    return rpc.PBFindPVPOpponentMessagePBRequestSerializer.Read((rpc.PBFindPVPOpponentMessage.PBRequest)obj, protoReader);
                case 346:
                    return rpc.PBFindPVPOpponentMessagePBResponseSerializer.Read((rpc.PBFindPVPOpponentMessage.PBResponse)obj, protoReader);
                case 347:
                    return rpc.PBFindUserMessageSerializer.Read((rpc.PBFindUserMessage)obj, protoReader);
                case 348:
                    return rpc.PBFindUserMessagePBRequestSerializer.Read((rpc.PBFindUserMessage.PBRequest)obj, protoReader);
                case 349:
                    return rpc.PBFindUserMessagePBResponseSerializer.Read((rpc.PBFindUserMessage.PBResponse)obj, protoReader);
                case 350:
                    return rpc.PBFriendAddBlackMessageSerializer.Read((rpc.PBFriendAddBlackMessage)obj, protoReader);
                case 351:
                    return rpc.PBFriendAddBlackMessagePBRequestSerializer.Read((rpc.PBFriendAddBlackMessage.PBRequest)obj, protoReader);
                case 352:
                    return rpc.PBFriendAddBlackMessagePBResponseSerializer.Read((rpc.PBFriendAddBlackMessage.PBResponse)obj, protoReader);
                case 353:
                    return rpc.PBFriendOptGiftMessageSerializer.Read((rpc.PBFriendOptGiftMessage)obj, protoReader);
                case 354:
                    return rpc.PBFriendOptGiftMessagePBRequestSerializer.Read((rpc.PBFriendOptGiftMessage.PBRequest)obj, protoReader);
                case 355:
                    return rpc.PBFriendOptGiftMessagePBResponseSerializer.Read((rpc.PBFriendOptGiftMessage.PBResponse)obj, protoReader);
                case 356:
                    return rpc.PBFriendRemBlackMessageSerializer.Read((rpc.PBFriendRemBlackMessage)obj, protoReader);
                case 357:
                    return rpc.PBFriendRemBlackMessagePBRequestSerializer.Read((rpc.PBFriendRemBlackMessage.PBRequest)obj, protoReader);
                case 358:
                    return rpc.PBFriendRemBlackMessagePBResponseSerializer.Read((rpc.PBFriendRemBlackMessage.PBResponse)obj, protoReader);
                case 359:
                    return rpc.PBGemDecomposeMessageSerializer.Read((rpc.PBGemDecomposeMessage)obj, protoReader);
                case 360:
                    return rpc.PBGemDecomposeMessagePBRequestSerializer.Read((rpc.PBGemDecomposeMessage.PBRequest)obj, protoReader);
                case 361:
                    return rpc.PBGemDecomposeMessagePBResponseSerializer.Read((rpc.PBGemDecomposeMessage.PBResponse)obj, protoReader);
                // The type and serializer names in this group start with PBgem, with a lowercase
                // g, unlike the PBGem groups around it. Keys 362 to 364 still follow the usual
                // outer, PBRequest, PBResponse order.
                case 362:
                    return rpc.PBgemFragmentSynthesisMessageSerializer.Read((rpc.PBgemFragmentSynthesisMessage)obj, protoReader);
                case 363:
                    return rpc.PBgemFragmentSynthesisMessagePBRequestSerializer.Read((rpc.PBgemFragmentSynthesisMessage.PBRequest)obj, protoReader);
                case 364:
                    return rpc.PBgemFragmentSynthesisMessagePBResponseSerializer.Read((rpc.PBgemFragmentSynthesisMessage.PBResponse)obj, protoReader);
                case 365:
                    return rpc.PBGemInlayMessageSerializer.Read((rpc.PBGemInlayMessage)obj, protoReader);
                case 366:
                    return rpc.PBGemInlayMessagePBRequestSerializer.Read((rpc.PBGemInlayMessage.PBRequest)obj, protoReader);
                case 367:
                    return rpc.PBGemInlayMessagePBResponseSerializer.Read((rpc.PBGemInlayMessage.PBResponse)obj, protoReader);
                case 368:
                    return rpc.PBGemShopExchangeMessageSerializer.Read((rpc.PBGemShopExchangeMessage)obj, protoReader);
                case 369:
                    return rpc.PBGemShopExchangeMessagePBRequestSerializer.Read((rpc.PBGemShopExchangeMessage.PBRequest)obj, protoReader);
                case 370:
                    return rpc.PBGemShopExchangeMessagePBResponseSerializer.Read((rpc.PBGemShopExchangeMessage.PBResponse)obj, protoReader);
                case 371:
                    return rpc.PBGemShopRefreshMessageSerializer.Read((rpc.PBGemShopRefreshMessage)obj, protoReader);
                case 372:
                    return rpc.PBGemShopRefreshMessagePBRequestSerializer.Read((rpc.PBGemShopRefreshMessage.PBRequest)obj, protoReader);
                case 373:
                    return rpc.PBGemShopRefreshMessagePBResponseSerializer.Read((rpc.PBGemShopRefreshMessage.PBResponse)obj, protoReader);
                case 374:
                    return rpc.PBGemSynthesisMessageSerializer.Read((rpc.PBGemSynthesisMessage)obj, protoReader);
                case 375:
                    return rpc.PBGemSynthesisMessagePBRequestSerializer.Read((rpc.PBGemSynthesisMessage.PBRequest)obj, protoReader);
                case 376:
                    return rpc.PBGemSynthesisMessagePBResponseSerializer.Read((rpc.PBGemSynthesisMessage.PBResponse)obj, protoReader);
                case 377:
                    return rpc.PBGemUnInlayMessageSerializer.Read((rpc.PBGemUnInlayMessage)obj, protoReader);
                case 378:
                    return rpc.PBGemUnInlayMessagePBRequestSerializer.Read((rpc.PBGemUnInlayMessage.PBRequest)obj, protoReader);
                case 379:
                    return rpc.PBGemUnInlayMessagePBResponseSerializer.Read((rpc.PBGemUnInlayMessage.PBResponse)obj, protoReader);
                // 380 = 323 + 3 × 19, so PBGetActivationCodeRewardMessage is the last complete
                // triple in this switch, ending with its PBResponse at 382.
                case 380:
                    return rpc.PBGetActivationCodeRewardMessageSerializer.Read((rpc.PBGetActivationCodeRewardMessage)obj, protoReader);
                case 381:
                    return rpc.PBGetActivationCodeRewardMessagePBRequestSerializer.Read((rpc.PBGetActivationCodeRewardMessage.PBRequest)obj, protoReader);
                case 382:
                    return rpc.PBGetActivationCodeRewardMessagePBResponseSerializer.Read((rpc.PBGetActivationCodeRewardMessage.PBResponse)obj, protoReader);
                // 383 is the highest key in this switch and maps only the outer
                // PBGetActivityRankMessage. Any key from 384 upward, like any key below 256,
                // matches no case and reaches the null return.
                case 383:
                    return rpc.PBGetActivityRankMessageSerializer.Read((rpc.PBGetActivityRankMessage)obj, protoReader);
            }
            // Reached only when num1 matches no case, for example 255 or 384. It returns null
            // without touching obj or protoReader, so an unknown key yields null rather than an
            // exception, and callers must handle that null.
            return null;
        }
    }
}
