using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBGuideConf")]
	public class PBGuideConf
	{
		[ProtoMember(1, Name="guideType")]
		public int guideType { get; set; }
	}
}
