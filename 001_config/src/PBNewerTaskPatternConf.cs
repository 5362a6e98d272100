using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBNewerTaskPatternConf")]
	public class PBNewerTaskPatternConf
	{
	}
}
