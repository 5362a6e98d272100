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

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="heros")]
			public int heros { get; set; }

			[ProtoMember(2, Name="soulFragments")]
			public List<int> soulFragments { get; set; } = new List<int>();
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
