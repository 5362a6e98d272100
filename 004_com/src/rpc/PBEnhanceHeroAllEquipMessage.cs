using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEnhanceHeroAllEquipMessage")]
	public class PBEnhanceHeroAllEquipMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBEnhanceHeroAllEquipMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="heroId")]
			public long heroId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
