/*
 * Counts the fragments held for one artifact, identified by gid, as a two-field protobuf-net
 * message.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewArtifactFragment")]
	public class PBViewArtifactFragment
	{
		[ProtoMember(1, Name="count")]
		public int count { get; set; }

		[ProtoMember(2, Name="gid")]
		public int gid { get; set; }
	}
}
