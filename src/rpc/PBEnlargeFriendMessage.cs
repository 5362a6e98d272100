/*
 * Defines the protobuf-net contract for the enlarge-friend call. Its wrapper puts the request body
 * first, at tag 1, and the common headers at tags 2 and 3. The request sends one count, and the
 * response body carries no fields.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEnlargeFriendMessage")]
	public class PBEnlargeFriendMessage
	{
		[ProtoMember(1, Name="request")]
		public PBEnlargeFriendMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBEnlargeFriendMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// A plain int, so an omitted field reads back as 0.
			/// </summary>
			[ProtoMember(1, Name="addFriendNum")]
			public int addFriendNum { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
