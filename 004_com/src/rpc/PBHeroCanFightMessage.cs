using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBHeroCanFightMessage")]
	public class PBHeroCanFightMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBHeroCanFightMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="hero")]
			public int hero { get; set; }

			[ProtoMember(2, Name="pos")]
			public int pos { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
