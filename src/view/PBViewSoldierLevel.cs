/*
 * Pairs an int type with an int level at tags 1 and 2; both read as zero when absent.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewSoldierLevel")]
	public class PBViewSoldierLevel
	{
		[ProtoMember(1, Name="type")]
		public int type { get; set; }

		[ProtoMember(2, Name="level")]
		public int level { get; set; }
	}
}
