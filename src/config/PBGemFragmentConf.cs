/*
 * Pairs a fragment gid with a gemGid, using the same layout as PBEquipFragmentConf.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBGemFragmentConf")]
	public class PBGemFragmentConf
	{
		[ProtoMember(1, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(2, Name="gemGid")]
		public int gemGid { get; set; }
	}
}
