/*
 * Wire contract for a destiny upgrade. The request sends nextLevel as an int and the response is
 * empty. The common blocks sit at tags 2 and 3.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBDestinyUpgradeMessage")]
	public class PBDestinyUpgradeMessage
	{
		[ProtoMember(1, Name="request")]
		public PBDestinyUpgradeMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBDestinyUpgradeMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// A nextLevel of 0 reads the same as one that was never set.
			/// </summary>
			[ProtoMember(1, Name="nextLevel")]
			public int nextLevel { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
