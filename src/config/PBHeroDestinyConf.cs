/*
 * Gives one destiny row: quality, level, a PBAbilityType bonus with its att1Value, and needStar
 * and needGold amounts. The enum has no 0 member, so an unset attr1Type holds an unnamed value.
 */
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
		public PBAbilityType attr1Type { get; set; }

		[ProtoMember(3, Name="quality")]
		public int quality { get; set; }

		[ProtoMember(4, Name="level")]
		public int level { get; set; }

		[ProtoMember(5, Name="needStar")]
		public int needStar { get; set; }

		[ProtoMember(6, Name="needGold")]
		public int needGold { get; set; }
	}
}
