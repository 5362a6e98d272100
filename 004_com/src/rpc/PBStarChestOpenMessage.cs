using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBStarChestOpenMessage")]
	public class PBStarChestOpenMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBStarChestOpenMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="instanceId")]
			public int instanceId { get; set; }

			[ProtoMember(2, Name="level")]
			public int level { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
