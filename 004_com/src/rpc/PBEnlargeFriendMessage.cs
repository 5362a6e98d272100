using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEnlargeFriendMessage")]
	public class PBEnlargeFriendMessage
	{
		[ProtoMember(1, Name="request")]
		public PBEnlargeFriendMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="addFriendNum")]
			public int addFriendNum { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
