using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBHeroDestinyConf")]
	public class PBHeroDestinyConf
	{
		[ProtoMember(1, Name="att1Value")]
		public int att1Value { get; set; }

		[ProtoMember(2, Name="attr1Type")]
		public int attr1Type { get; set; }

		[ProtoMember(3, Name="quality")]
		public int quality { get; set; }
	}
}
