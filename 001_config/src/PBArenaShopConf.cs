using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBArenaShopConf")]
	public class PBArenaShopConf
	{
		[ProtoMember(1, Name="gid")]
		public int gid { get; set; }
	}
}
