/*
 * Send exchange with a shared header and a payload for each direction. Fields 1 and 2 carry the
 * common request and a request naming a room and content. Fields 3 and 4 carry the common response
 * and a response with a cool-down end time and price.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatSendMessage")]
	public class PBChatSendMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBChatCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="request")]
		public PBChatSendMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBChatCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBChatSendMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Nested field numbers are scoped per message, so PBRequest and PBResponse each
			/// restart at 1 without clashing with the outer fields.
			/// </summary>
			[ProtoMember(1, Name="room")]
			public PBChatViewMessage.RoomType room { get; set; }

			[ProtoMember(2, Name="content")]
			public PBChatViewMessage.PBMessageContent content { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="coolDownEndTime")]
			public long coolDownEndTime { get; set; }

			[ProtoMember(2, Name="coolDownPrice")]
			public int coolDownPrice { get; set; }
		}
	}
}
