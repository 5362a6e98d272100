/*
 * Pairs a fragment gid with an equipGid in a two-field protobuf message.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBEquipFragmentConf")]
	public class PBEquipFragmentConf
	{
		[ProtoMember(1, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(2, Name="equipGid")]
		public int equipGid { get; set; }
	}
}
