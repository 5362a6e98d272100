/*
 * Protobuf-net envelope for a promotion call. Its request pairs a 64-bit source and target, and
 * its response is empty.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBPromoteHeroMessage")]
	public class PBPromoteHeroMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBPromoteHeroMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBPromoteHeroMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Both fields are 64-bit and read back as zero when omitted.
			/// </summary>
			[ProtoMember(1, Name="source")]
			public long source { get; set; }

			[ProtoMember(2, Name="target")]
			public long target { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
