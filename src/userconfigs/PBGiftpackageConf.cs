/*
 * Wraps a list of rewards as a protobuf-net message under tag 1; the initializer makes a new
 * instance start with an empty list rather than null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace userconfigs
{
	[Serializable, ProtoContract(Name="PBGiftpackageConf")]
	public class PBGiftpackageConf
	{
		[ProtoMember(1, Name="rewards")]
		public List<config.PBConfReward> rewards { get; set; } = new List<config.PBConfReward>();
	}
}
