/*
 * Holds one newer task's progress as three int protobuf fields: count, gid and status, in that tag
 * order.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserNewerTask")]
	public class PBViewUserNewerTask
	{
		[ProtoMember(1, Name="count")]
		public int count { get; set; }

		[ProtoMember(2, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(3, Name="status")]
		public int status { get; set; }
	}
}
