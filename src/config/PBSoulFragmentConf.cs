/*
 * Protobuf record linking a soul fragment gid to a recruitHeroId value.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBSoulFragmentConf")]
	public class PBSoulFragmentConf
	{
		[ProtoMember(1, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(2, Name="recruitHeroId")]
		public int recruitHeroId { get; set; }
	}
}
