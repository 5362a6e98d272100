using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBHeroArtifactConf")]
	public class PBHeroArtifactConf
	{
	}
}
