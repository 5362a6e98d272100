using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBEquipEnhanceConf")]
	public class PBEquipEnhanceConf
	{
		[ProtoMember(1, Name="enhanceGold")]
		public int enhanceGold { get; set; }
	}
}
