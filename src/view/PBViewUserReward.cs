/*
 * Holds one reward entry: an int count, a fromHero flag and an int type, tagged 1 to 3.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserReward")]
	public class PBViewUserReward
	{
		[ProtoMember(1, Name="count")]
		public int count { get; set; }

		[ProtoMember(2, Name="fromHero")]
		public bool fromHero { get; set; }

		[ProtoMember(3, Name="type")]
		public int type { get; set; }
	}
}
