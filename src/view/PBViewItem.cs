/*
 * Describes an item by its count, int id and gid, each left off the wire when it is 0.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewItem")]
	public class PBViewItem
	{
		[ProtoMember(1, Name="count")]
		public int count { get; set; }

		[ProtoMember(2, Name="id")]
		public int id { get; set; }

		[ProtoMember(3, Name="gid")]
		public int gid { get; set; }
	}
}
