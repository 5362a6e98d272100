/*
 * Lists objects to remove by 64-bit id: items, heroes, equipment and artifacts, in the same tag
 * order 1 to 4 as PBViewCreate uses for its added objects.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewDelete")]
	public class PBViewDelete
	{
		[ProtoMember(1, Name="items")]
		public List<long> items { get; set; } = new List<long>();

		[ProtoMember(2, Name="heroes")]
		public List<long> heroes { get; set; } = new List<long>();

		[ProtoMember(3, Name="equips")]
		public List<long> equips { get; set; } = new List<long>();

		[ProtoMember(4, Name="artifacts")]
		public List<long> artifacts { get; set; } = new List<long>();
	}
}
