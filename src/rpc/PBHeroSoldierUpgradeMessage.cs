/*
 * Protobuf-net contract for a hero soldier upgrade. The request pairs an int addLevel with a long
 * hero id, and the response is empty.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBHeroSoldierUpgradeMessage")]
	public class PBHeroSoldierUpgradeMessage
	{
		[ProtoMember(1, Name="request")]
		public PBHeroSoldierUpgradeMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBHeroSoldierUpgradeMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Tag 1 precedes hero at tag 2. Swapping the numbers on one side only would make peers
			/// read addLevel as the hero id.
			/// </summary>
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
