using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBClickRefreshIconMessage")]
	public class PBClickRefreshIconMessage
	{
		[ProtoMember(1, Name="request")]
		public PBClickRefreshIconMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="iconType")]
			public int iconType { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
