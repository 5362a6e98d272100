/*
 * Protobuf-net envelope for a friend invite: common request and response parts, plus a request
 * holding one 64-bit friendId and a response type with no fields.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBInviteFriendMessage")]
	public class PBInviteFriendMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBInviteFriendMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBInviteFriendMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="friendId")]
			public long friendId { get; set; }
		}

		/// <summary>
		/// Has no fields, so an instance encodes to zero bytes of content.
		/// </summary>
		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
