/*
 * Defines the protobuf-net contract for the hero-evolve call. The wrapper holds common headers and
 * nested bodies. The request sends a hero id and a target star value, and the response body
 * carries no fields.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEvolveHeroMessage")]
	public class PBEvolveHeroMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBEvolveHeroMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBEvolveHeroMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Both request fields are ints, so an omitted field reads back as 0, the same as an
			/// explicit 0.
			/// </summary>
			[ProtoMember(1, Name="heroGid")]
			public int heroGid { get; set; }

			[ProtoMember(2, Name="nextStar")]
			public int nextStar { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
