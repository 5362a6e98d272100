/*
 * Sync exchange shaped like the send one. It has common request and response headers, a request
 * naming a room and the last message id, and a response carrying a list of messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatSyncMessage")]
	public class PBChatSyncMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBChatCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="request")]
		public PBChatSyncMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBChatCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBChatSyncMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="room")]
			public PBChatViewMessage.RoomType room { get; set; }

			[ProtoMember(2, Name="lastMessageId")]
			public long lastMessageId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Initialized to an empty list, so a newly constructed response holds an empty list
			/// rather than null unless something assigns null.
			/// </summary>
			[ProtoMember(1, Name="messages")]
			public List<PBChatViewMessage.PBMessage> messages { get; set; } = new List<PBChatViewMessage.PBMessage>();
		}
	}
}
