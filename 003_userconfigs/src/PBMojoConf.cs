using System;
using ProtoBuf;

namespace userconfigs
{
	[Serializable, ProtoContract(Name="PBMojoConf")]
	public class PBMojoConf
	{
	}
}
