/*
 * Wire contract for deleting a friend. The request carries a 64-bit friendId and the response is
 * empty. The common request and response use tags 2 and 3.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBDeleteFriendMessage")]
	public class PBDeleteFriendMessage
	{
		[ProtoMember(1, Name="request")]
		public PBDeleteFriendMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBDeleteFriendMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Declared long, so ids beyond int range fit.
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
