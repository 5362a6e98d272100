/*
 * Protobuf record keyed by userLevel, holding rune and battle counts and two corner points,
 * right-top and left-down. Each point is stored as separate X and Y ints in fields 4 to 7.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBUserLevelConf")]
	public class PBUserLevelConf
	{
		[ProtoMember(1, Name="userLevel")]
		public int userLevel { get; set; }

		[ProtoMember(2, Name="runeCount")]
		public int runeCount { get; set; }

		[ProtoMember(3, Name="battleCount")]
		public int battleCount { get; set; }

		[ProtoMember(4, Name="battleRightTopX")]
		public int battleRightTopX { get; set; }

		[ProtoMember(5, Name="battleRightTopY")]
		public int battleRightTopY { get; set; }

		[ProtoMember(6, Name="battleLeftDownX")]
		public int battleLeftDownX { get; set; }

		[ProtoMember(7, Name="battleLeftDownY")]
		public int battleLeftDownY { get; set; }
	}
}
