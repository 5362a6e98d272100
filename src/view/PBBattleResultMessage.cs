/*
 * Carries a battle outcome: a flag for whether the left side won and a list of heroes, each giving
 * its gid, remaining hp and which side it fought on.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBBattleResultMessage")]
	public class PBBattleResultMessage
	{
		[ProtoMember(1, Name="leftWin")]
		public bool leftWin { get; set; }

		[ProtoMember(2, Name="heros")]
		public List<PBBattleHero> heros { get; set; } = new List<PBBattleHero>();

		[Serializable, ProtoContract(Name="PBBattleHero")]
		public class PBBattleHero
		{
			[ProtoMember(1, Name="gid")]
			public int gid { get; set; }

			/// <summary>
			/// An hp of 0 is left off the wire under protobuf-net's default-value rule and reads
			/// back as 0.
			/// </summary>
			[ProtoMember(2, Name="hp")]
			public int hp { get; set; }

			[ProtoMember(3, Name="isLeft")]
			public bool isLeft { get; set; }
		}
	}
}
