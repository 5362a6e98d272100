/*
 * A protobuf-net envelope whose request sends two independent lists: hero IDs as 64-bit values and
 * soulFragments as 32-bit ints. The response body is empty, so a reply carries data only in
 * commonResponse. In this message the request takes tag 1 and commonRequest takes tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBSacrificeHeroMessage")]
	public class PBSacrificeHeroMessage
	{
		[ProtoMember(1, Name="request")]
		public PBSacrificeHeroMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBSacrificeHeroMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Both lists start empty rather than null. The code does not link the two lists by
			/// position.
			/// </summary>
			[ProtoMember(1, Name="heros")]
			public List<long> heros { get; set; } = new List<long>();

			[ProtoMember(2, Name="soulFragments")]
			public List<int> soulFragments { get; set; } = new List<int>();
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
