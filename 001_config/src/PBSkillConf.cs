using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBSkillConf")]
	public class PBSkillConf
	{
		[ProtoMember(1, Name="newLevelConf")]
		public int newLevelConf { get; set; }
	}
}
