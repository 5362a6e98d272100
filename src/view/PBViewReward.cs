/*
 * Holds three plain int fields: count, level and type. After reading, a missing field and a sent
 * zero both give 0.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewReward")]
	public class PBViewReward
	{
		[ProtoMember(1, Name="count")]
		public int count { get; set; }

		[ProtoMember(2, Name="level")]
		public int level { get; set; }

		[ProtoMember(3, Name="type")]
		public int type { get; set; }
	}
}
