/*
 * Holds a price table as a repeated PBMojoPriceConf field under tag 1, starting as an empty list
 * on a new instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace userconfigs
{
	[Serializable, ProtoContract(Name="PBMojoConf")]
	public class PBMojoConf
	{
		[ProtoMember(1, Name="prices")]
		public List<PBMojoPriceConf> prices { get; set; } = new List<PBMojoPriceConf>();
	}
}
