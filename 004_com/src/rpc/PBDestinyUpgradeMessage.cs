using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBDestinyUpgradeMessage")]
	public class PBDestinyUpgradeMessage
	{
		[ProtoMember(1, Name="request")]
		public PBDestinyUpgradeMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="nextLevel")]
			public int nextLevel { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
