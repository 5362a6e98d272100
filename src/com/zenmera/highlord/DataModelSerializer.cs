/*
 * Reads protobuf enum values for a protobuf-net TypeModel subclass. Each underscore-numbered
 * helper takes the field's current value as a boxed object, or null when there is none, turns it
 * into one specific enum type, and hands it with the shared ProtoReader to that enum's own
 * serializer class, returning whatever Read gives back as an object. The Deserialize override is
 * the entry point: it takes a numeric key and splits the range into blocks of 128, each handled by
 * one of Deserialize0 through Deserialize5.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord {
    public sealed partial class DataModelSerializer : TypeModel {
        /// <summary>
        /// Template for every helper below. The incoming object holds the enum value already
        /// present for this field, and the result replaces it. The int unbox and enum cast let the
        /// strongly typed Read accept the loosely typed value. The ProtoReader is passed on
        /// untouched, so the reader's position after the call is wholly decided by Read.
        /// </summary>
        internal static object _1(object obj, ProtoReader protoReader) {
            if (obj != null) {
                // Unboxing with (int) only succeeds for a boxed int or a boxed enum whose
                // underlying type is int. A boxed long, short or string throws
                // InvalidCastException here rather than being converted. The cast to the enum does
                // not check that the number is a defined member: a stored 7 reaches Read as Action
                // 7 even if no member has that value.
                return global::com.zenmera.highlordserver.proto.chat.PBChatBaseMessageActionSerializer.Read(((global::com.zenmera.highlordserver.proto.chat.PBChatBaseMessage.Action) ((int) obj)), protoReader);
            } else {
                // With no existing value, the enum's zero value is passed as the starting point.
                // The zero value is used whether or not any member is actually declared as zero,
                // because a C# cast of 0 to an enum always succeeds.
                return global::com.zenmera.highlordserver.proto.chat.PBChatBaseMessageActionSerializer.Read(((global::com.zenmera.highlordserver.proto.chat.PBChatBaseMessage.Action) 0), protoReader);
            }
        }

        /// <summary>
        /// Helpers are laid out in the text order of their suffixes (_1, _104, _173, _202, …, _36,
        /// _37, _40, …), not numeric order. A new helper's position in the file says nothing about
        /// its number.
        /// </summary>
        internal static object _104(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::rpc.PBAllianceInstanceFightPBResultTypeSerializer.Read(((global::rpc.PBAllianceInstanceFight.PBResultType) ((int) obj)), protoReader);
            } else {
                return global::rpc.PBAllianceInstanceFightPBResultTypeSerializer.Read(((global::rpc.PBAllianceInstanceFight.PBResultType) 0), protoReader);
            }
        }

        /// <summary>
        /// Same null and unbox handling as _1. Only the target enum and its serializer class
        /// differ.
        /// </summary>
        internal static object _173(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::rpc.PBAllianceWarReportDetailPBWarEventTypeSerializer.Read(((global::rpc.PBAllianceWarReportDetail.PBWarEventType) ((int) obj)), protoReader);
            } else {
                return global::rpc.PBAllianceWarReportDetailPBWarEventTypeSerializer.Read(((global::rpc.PBAllianceWarReportDetail.PBWarEventType) 0), protoReader);
            }
        }

        internal static object _202(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::rpc.PBBaseMessageActionSerializer.Read(((global::rpc.PBBaseMessage.Action) ((int) obj)), protoReader);
            } else {
                return global::rpc.PBBaseMessageActionSerializer.Read(((global::rpc.PBBaseMessage.Action) 0), protoReader);
            }
        }

        /// <summary>
        /// _268, _303, _524 and _104 each target a nested type named PBResultType inside a
        /// different message. These are distinct enum types with distinct serializers, so they
        /// cannot be swapped for one another or for the top-level PBResultType used by _560.
        /// </summary>
        internal static object _268(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::rpc.PBCrusadeFightMessagePBResultTypeSerializer.Read(((global::rpc.PBCrusadeFightMessage.PBResultType) ((int) obj)), protoReader);
            } else {
                return global::rpc.PBCrusadeFightMessagePBResultTypeSerializer.Read(((global::rpc.PBCrusadeFightMessage.PBResultType) 0), protoReader);
            }
        }

        internal static object _303(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::rpc.PBEnlargeCityFightMessagePBResultTypeSerializer.Read(((global::rpc.PBEnlargeCityFightMessage.PBResultType) ((int) obj)), protoReader);
            } else {
                return global::rpc.PBEnlargeCityFightMessagePBResultTypeSerializer.Read(((global::rpc.PBEnlargeCityFightMessage.PBResultType) 0), protoReader);
            }
        }

        /// <summary>
        /// Here the position enum nested in PBEquipHeroMessage is read. A null field starts from
        /// position 0, not from any particular named slot.
        /// </summary>
        internal static object _320(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::rpc.PBEquipHeroMessageHeroEquipPosSerializer.Read(((global::rpc.PBEquipHeroMessage.HeroEquipPos) ((int) obj)), protoReader);
            } else {
                return global::rpc.PBEquipHeroMessageHeroEquipPosSerializer.Read(((global::rpc.PBEquipHeroMessage.HeroEquipPos) 0), protoReader);
            }
        }

        /// <summary>
        /// _36, _37 and _40 read three different enums nested in the same chat view message. Each
        /// goes through its own serializer class rather than a shared one.
        /// </summary>
        internal static object _36(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::com.zenmera.highlordserver.proto.chat.PBChatViewMessageMessagePairKeySerializer.Read(((global::com.zenmera.highlordserver.proto.chat.PBChatViewMessage.MessagePairKey) ((int) obj)), protoReader);
            } else {
                return global::com.zenmera.highlordserver.proto.chat.PBChatViewMessageMessagePairKeySerializer.Read(((global::com.zenmera.highlordserver.proto.chat.PBChatViewMessage.MessagePairKey) 0), protoReader);
            }
        }

        internal static object _37(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::com.zenmera.highlordserver.proto.chat.PBChatViewMessageMessageTypeSerializer.Read(((global::com.zenmera.highlordserver.proto.chat.PBChatViewMessage.MessageType) ((int) obj)), protoReader);
            } else {
                return global::com.zenmera.highlordserver.proto.chat.PBChatViewMessageMessageTypeSerializer.Read(((global::com.zenmera.highlordserver.proto.chat.PBChatViewMessage.MessageType) 0), protoReader);
            }
        }

        internal static object _40(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::com.zenmera.highlordserver.proto.chat.PBChatViewMessageRoomTypeSerializer.Read(((global::com.zenmera.highlordserver.proto.chat.PBChatViewMessage.RoomType) ((int) obj)), protoReader);
            } else {
                return global::com.zenmera.highlordserver.proto.chat.PBChatViewMessageRoomTypeSerializer.Read(((global::com.zenmera.highlordserver.proto.chat.PBChatViewMessage.RoomType) 0), protoReader);
            }
        }

        /// <summary>
        /// Reads the mail operation enum. As with every helper, a value outside the declared
        /// members passes through the cast unchanged and is left for Read to handle.
        /// </summary>
        internal static object _485(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::rpc.PBMailOperationMessageOperationSerializer.Read(((global::rpc.PBMailOperationMessage.Operation) ((int) obj)), protoReader);
            } else {
                return global::rpc.PBMailOperationMessageOperationSerializer.Read(((global::rpc.PBMailOperationMessage.Operation) 0), protoReader);
            }
        }

        internal static object _524(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::rpc.PBRaidInstanceFightMessagePBResultTypeSerializer.Read(((global::rpc.PBRaidInstanceFightMessage.PBResultType) ((int) obj)), protoReader);
            } else {
                return global::rpc.PBRaidInstanceFightMessagePBResultTypeSerializer.Read(((global::rpc.PBRaidInstanceFightMessage.PBResultType) 0), protoReader);
            }
        }

        internal static object _557(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::rpc.PBResortBagMessageCategorySerializer.Read(((global::rpc.PBResortBagMessage.Category) ((int) obj)), protoReader);
            } else {
                return global::rpc.PBResortBagMessageCategorySerializer.Read(((global::rpc.PBResortBagMessage.Category) 0), protoReader);
            }
        }

        /// <summary>
        /// Unlike most helpers, _560 and _623 target enums declared directly in their namespace
        /// rather than nested inside a message type. The call shape is otherwise identical.
        /// </summary>
        internal static object _560(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::rpc.PBResultTypeSerializer.Read(((global::rpc.PBResultType) ((int) obj)), protoReader);
            } else {
                return global::rpc.PBResultTypeSerializer.Read(((global::rpc.PBResultType) 0), protoReader);
            }
        }

        internal static object _617(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::userconfigs.PBActivityConfPBActivityTypeSerializer.Read(((global::userconfigs.PBActivityConf.PBActivityType) ((int) obj)), protoReader);
            } else {
                return global::userconfigs.PBActivityConfPBActivityTypeSerializer.Read(((global::userconfigs.PBActivityConf.PBActivityType) 0), protoReader);
            }
        }

        internal static object _623(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::userconfigs.PBMailDataTypeConfSerializer.Read(((global::userconfigs.PBMailDataTypeConf) ((int) obj)), protoReader);
            } else {
                return global::userconfigs.PBMailDataTypeConfSerializer.Read(((global::userconfigs.PBMailDataTypeConf) 0), protoReader);
            }
        }

        /// <summary>
        /// _627, _628 and _629 read three separate enums nested in the same price configuration
        /// type, one serializer each. A boxed value must match the int unbox for each
        /// independently.
        /// </summary>
        internal static object _627(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::userconfigs.PBMojoPriceConfPBCurrencyCodeSerializer.Read(((global::userconfigs.PBMojoPriceConf.PBCurrencyCode) ((int) obj)), protoReader);
            } else {
                return global::userconfigs.PBMojoPriceConfPBCurrencyCodeSerializer.Read(((global::userconfigs.PBMojoPriceConf.PBCurrencyCode) 0), protoReader);
            }
        }

        internal static object _628(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::userconfigs.PBMojoPriceConfPBPayMethodSerializer.Read(((global::userconfigs.PBMojoPriceConf.PBPayMethod) ((int) obj)), protoReader);
            } else {
                return global::userconfigs.PBMojoPriceConfPBPayMethodSerializer.Read(((global::userconfigs.PBMojoPriceConf.PBPayMethod) 0), protoReader);
            }
        }

        internal static object _629(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::userconfigs.PBMojoPriceConfPBPaySubmethodSerializer.Read(((global::userconfigs.PBMojoPriceConf.PBPaySubmethod) ((int) obj)), protoReader);
            } else {
                return global::userconfigs.PBMojoPriceConfPBPaySubmethodSerializer.Read(((global::userconfigs.PBMojoPriceConf.PBPaySubmethod) 0), protoReader);
            }
        }

        /// <summary>
        /// From here on the targets live in the view namespace. The unbox rule and the zero default
        /// are unchanged.
        /// </summary>
        internal static object _637(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::view.PBViewAlliancePBAllianceTitleSerializer.Read(((global::view.PBViewAlliance.PBAllianceTitle) ((int) obj)), protoReader);
            } else {
                return global::view.PBViewAlliancePBAllianceTitleSerializer.Read(((global::view.PBViewAlliance.PBAllianceTitle) 0), protoReader);
            }
        }

        internal static object _639(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::view.PBViewAllianceInstancePBAllianceInstanceStatusSerializer.Read(((global::view.PBViewAllianceInstance.PBAllianceInstanceStatus) ((int) obj)), protoReader);
            } else {
                return global::view.PBViewAllianceInstancePBAllianceInstanceStatusSerializer.Read(((global::view.PBViewAllianceInstance.PBAllianceInstanceStatus) 0), protoReader);
            }
        }

        /// <summary>
        /// Reads the alliance war status enum nested in the simple alliance view. A missing value
        /// starts as status 0.
        /// </summary>
        internal static object _648(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::view.PBViewAllianceSimpleAllianceWarStatusSerializer.Read(((global::view.PBViewAllianceSimple.AllianceWarStatus) ((int) obj)), protoReader);
            } else {
                return global::view.PBViewAllianceSimpleAllianceWarStatusSerializer.Read(((global::view.PBViewAllianceSimple.AllianceWarStatus) 0), protoReader);
            }
        }

        internal static object _659(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::view.PBViewBuildingPBProduceTypeSerializer.Read(((global::view.PBViewBuilding.PBProduceType) ((int) obj)), protoReader);
            } else {
                return global::view.PBViewBuildingPBProduceTypeSerializer.Read(((global::view.PBViewBuilding.PBProduceType) 0), protoReader);
            }
        }

        /// <summary>
        /// Reads the notification type enum. The boxed input must again be an int or an int-based
        /// enum for the unbox to succeed.
        /// </summary>
        internal static object _691(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::view.PBViewNotificationPBNotificationTypeSerializer.Read(((global::view.PBViewNotification.PBNotificationType) ((int) obj)), protoReader);
            } else {
                return global::view.PBViewNotificationPBNotificationTypeSerializer.Read(((global::view.PBViewNotification.PBNotificationType) 0), protoReader);
            }
        }

        internal static object _694(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::view.PBViewPVPOpponentPBGrabProbSerializer.Read(((global::view.PBViewPVPOpponent.PBGrabProb) ((int) obj)), protoReader);
            } else {
                return global::view.PBViewPVPOpponentPBGrabProbSerializer.Read(((global::view.PBViewPVPOpponent.PBGrabProb) 0), protoReader);
            }
        }

        /// <summary>
        /// Reads the guide status enum nested in the user guide view. A null input starts the read
        /// from value 0.
        /// </summary>
        internal static object _725(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::view.PBViewUserGuidePBGuideStatusSerializer.Read(((global::view.PBViewUserGuide.PBGuideStatus) ((int) obj)), protoReader);
            } else {
                return global::view.PBViewUserGuidePBGuideStatusSerializer.Read(((global::view.PBViewUserGuide.PBGuideStatus) 0), protoReader);
            }
        }

        /// <summary>
        /// Last helper shown. It targets the enum nested in the simple user view, with the same
        /// null-to-zero and unbox behaviour as the rest.
        /// </summary>
        internal static object _738(object obj, ProtoReader protoReader) {
            if (obj != null) {
                return global::view.PBViewUserSimpleUserSexSerializer.Read(((global::view.PBViewUserSimple.UserSex) ((int) obj)), protoReader);
            } else {
                return global::view.PBViewUserSimpleUserSexSerializer.Read(((global::view.PBViewUserSimple.UserSex) 0), protoReader);
            }
        }

        /// <summary>
        /// Entry point protobuf-net calls on this TypeModel with a numeric key, the existing object
        /// (possibly null) and the reader. It returns the deserialized result from the matching
        /// bucket method.
        /// </summary>
        protected override object Deserialize(int num, object obj, ProtoReader protoReader) {
            // Integer division picks a bucket of 128 keys. For example, 300 / 128 is 2, so key 300
            // goes to Deserialize2, while 127 stays in bucket 0 and 128 moves to bucket 1. The
            // full key is passed on unchanged, so each bucket method sees the original number, not
            // an offset within its block. Because C# division truncates toward zero, keys -1
            // through -127 also give 0 and land in Deserialize0.
            switch (num / 128) {
                case 0: 
                    return Deserialize0(num, obj, protoReader);
                case 1: 
                    return Deserialize1(num, obj, protoReader);
                case 2: 
                    return Deserialize2(num, obj, protoReader);
                case 3: 
                    return Deserialize3(num, obj, protoReader);
                case 4: 
                    return Deserialize4(num, obj, protoReader);
                case 5: 
                    return Deserialize5(num, obj, protoReader);
                // Keys of 768 or more give a quotient of 6 or higher, and keys of -128 or less
                // give a negative quotient. Both cases end here and return null without reading
                // from protoReader.
                default: 
                    return null;
            }
        }
    }
}
