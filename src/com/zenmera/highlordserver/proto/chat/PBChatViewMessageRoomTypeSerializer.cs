/*
 * Maps the chat room-type enum to and from protobuf varints, TEAM as 0 and WORLD as 1; Write also
 * emits the field 1 header, Read decodes only the number.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlordserver.proto.chat {
    public class PBChatViewMessageRoomTypeSerializer {

        public static void Write(PBChatViewMessage.RoomType obj, ProtoWriter writer) {
            // The header goes out before the value is checked, so an unmapped value throws after
            // the header is written.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch(obj) {
            case PBChatViewMessage.RoomType.TEAM:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case PBChatViewMessage.RoomType.WORLD:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, obj);
                break;
            }
        }
        public static PBChatViewMessage.RoomType Read(PBChatViewMessage.RoomType obj, ProtoReader reader) {
            PBChatViewMessage.RoomType result = default(PBChatViewMessage.RoomType);

            // A wire value of 0 gives TEAM and 1 gives WORLD; anything else, such as 2, throws.
            int num = reader.ReadInt32();
            if (num != 0) {
                if (num != 1) {
                    reader.ThrowEnumException(typeof(PBChatViewMessage.RoomType), num);
                } else {
                    result = PBChatViewMessage.RoomType.WORLD;
                }
            } else {
                result = PBChatViewMessage.RoomType.TEAM;
            }

            return result;
        }
    }
}
