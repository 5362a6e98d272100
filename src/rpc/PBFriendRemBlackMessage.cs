/*
 * Defines the protobuf-net contract for the friend-rem-black call, with the same layout as the
 * add-black message. The request body is at tag 1 and carries one friend id. The response body is
 * empty.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBFriendRemBlackMessage")]
	public class PBFriendRemBlackMessage
	{
		[ProtoMember(1, Name="request")]
		public PBFriendRemBlackMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBFriendRemBlackMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// A 64-bit id, so an omitted field reads back as 0.
			/// </summary>
			[ProtoMember(1, Name="friendId")]
			public long friendId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
