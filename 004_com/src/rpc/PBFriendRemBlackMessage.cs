using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBFriendRemBlackMessage")]
	public class PBFriendRemBlackMessage
	{
		[ProtoMember(1, Name="request")]
		public PBFriendRemBlackMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="friendId")]
			public long friendId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
