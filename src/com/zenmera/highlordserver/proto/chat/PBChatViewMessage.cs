/*
 * Defines a protobuf-net contract whose outer class holds only nested types. A PBMessage carries
 * an id, a name and a nested PBMessageContent holding the text, and RoomType tells TEAM apart from
 * WORLD.
 */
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
			[ProtoMember(1, Name="id")]
			public long id { get; set; }

			[ProtoMember(2, Name="name")]
			public string name { get; set; }

			/// <summary>
			/// This is a nested message and stays null until assigned, so code reading content.text
			/// must check content first.
			/// </summary>
			[ProtoMember(3, Name="content")]
			public PBChatViewMessage.PBMessageContent content { get; set; }
		}

		[Serializable, ProtoContract(Name="PBMessageContent")]
		public class PBMessageContent
		{
			[ProtoMember(1, Name="text")]
			public string text { get; set; }
		}

		[ProtoContract(Name="RoomType")]
		public enum RoomType
		{
			/// <summary>
			/// TEAM is 0, so a RoomType that was never set reads as TEAM.
			/// </summary>
			TEAM = 0,
			WORLD = 1
		}
	}
}
