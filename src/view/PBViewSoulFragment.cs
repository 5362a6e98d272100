/*
 * Pairs an int gid with a count; a field that was not sent reads back as zero.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewSoulFragment")]
	public class PBViewSoulFragment
	{
		[ProtoMember(1, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(2, Name="count")]
		public int count { get; set; }
	}
}
