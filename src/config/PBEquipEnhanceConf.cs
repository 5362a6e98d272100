/*
 * Holds one enhanceGold int list, which is created empty and so is non-null until reassigned.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBEquipEnhanceConf")]
	public class PBEquipEnhanceConf
	{
		[ProtoMember(1, Name="enhanceGold")]
		public List<int> enhanceGold { get; set; } = new List<int>();
	}
}
