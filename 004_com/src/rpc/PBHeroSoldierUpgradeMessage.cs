using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBHeroSoldierUpgradeMessage")]
	public class PBHeroSoldierUpgradeMessage
	{
		[ProtoMember(1, Name="request")]
		public PBHeroSoldierUpgradeMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="addLevel")]
			public int addLevel { get; set; }

			[ProtoMember(2, Name="hero")]
			public long hero { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
