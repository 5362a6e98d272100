/*
 * Pairs a gid with a scorePrice as a two-field protobuf message. Neither field has a set flag, so
 * 0 also means unset.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBArenaShopConf")]
	public class PBArenaShopConf
	{
		[ProtoMember(1, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(2, Name="scorePrice")]
		public int scorePrice { get; set; }
	}
}
