/*
 * Gives one attribute bonus as a PBAbilityType with an int extra amount. The enum has no 0 member,
 * so an unset attrType has no name.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBArtifactAttrConf")]
	public class PBArtifactAttrConf
	{
		[ProtoMember(1, Name="attrType")]
		public PBAbilityType attrType { get; set; }

		[ProtoMember(2, Name="extra")]
		public int extra { get; set; }
	}
}
