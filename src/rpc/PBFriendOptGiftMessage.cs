/*
 * Defines the protobuf-net contract for the friend gift operation. The request carries one friend
 * id, a list of gift ids, an int operation code and a list of friend ids to send to. The response
 * body is empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBFriendOptGiftMessage")]
	public class PBFriendOptGiftMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBFriendOptGiftMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBFriendOptGiftMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="friendId")]
			public long friendId { get; set; }

			/// <summary>
			/// The list starts empty, so it is never null after construction. Repeated longs are
			/// added in the order they are decoded.
			/// </summary>
			[ProtoMember(2, Name="giftId")]
			public List<long> giftId { get; set; } = new List<long>();

			/// <summary>
			/// A plain int whose values have no meaning defined here; it reads back as 0 when
			/// omitted.
			/// </summary>
			[ProtoMember(3, Name="operation")]
			public int operation { get; set; }

			/// <summary>
			/// Like giftId, this list starts empty and collects the decoded ids.
			/// </summary>
			[ProtoMember(4, Name="sendFriendId")]
			public List<long> sendFriendId { get; set; } = new List<long>();
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
