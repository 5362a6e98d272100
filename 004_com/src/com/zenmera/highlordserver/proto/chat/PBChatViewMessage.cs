using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatViewMessage")]
	public class PBChatViewMessage
	{
		[Serializable, ProtoContract(Name="MessagePair")]
		public class MessagePair
		{
		}

		[ProtoContract(Name="MessagePairKey")]
		public enum MessagePairKey
		{

		}

		[ProtoContract(Name="MessageType")]
		public enum MessageType
		{

		}

		[Serializable, ProtoContract(Name="PBMessage")]
		public class PBMessage
		{
		}

		[Serializable, ProtoContract(Name="PBMessageContent")]
		public class PBMessageContent
		{
		}

		[ProtoContract(Name="RoomType")]
		public enum RoomType
		{
			TEAM = 0,
			WORLD = 1
		}
	}
}
