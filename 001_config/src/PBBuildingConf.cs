using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBBuildingConf")]
	public class PBBuildingConf
	{
		[ProtoMember(1, Name="height")]
		public int height { get; set; }

		[ProtoMember(2, Name="width")]
		public int width { get; set; }
	}
}
