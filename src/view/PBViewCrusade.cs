/*
 * Holds crusade progress: the current stage, int lists of dead and fought heroes, finished and
 * lost flags, an opponent list, a play count and a PVE layout. Nested PBOpponent gives each
 * opponent's nickname, sex, sign and level type; PBHero and PBHistoryReward are contracts that
 * declare no fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewCrusade")]
	public class PBViewCrusade
	{
		[ProtoMember(1, Name="currentStage")]
		public int currentStage { get; set; }

		/// <summary>
		/// An empty repeated field writes nothing, so after reading, an empty list and an absent
		/// field look the same.
		/// </summary>
		[ProtoMember(2, Name="deadHeros")]
		public List<int> deadHeros { get; set; } = new List<int>();

		[ProtoMember(3, Name="fightedHeros")]
		public List<int> fightedHeros { get; set; } = new List<int>();

		[ProtoMember(4, Name="finalFinished")]
		public bool finalFinished { get; set; }

		[ProtoMember(5, Name="losed")]
		public bool losed { get; set; }

		/// <summary>
		/// Holds the nested PBOpponent type, so each entry carries its own four tags starting again
		/// at 1.
		/// </summary>
		[ProtoMember(6, Name="opponets")]
		public List<PBOpponent> opponets { get; set; } = new List<PBOpponent>();

		[ProtoMember(7, Name="playedCount")]
		public int playedCount { get; set; }

		[ProtoMember(8, Name="pveLayout")]
		public List<int> pveLayout { get; set; } = new List<int>();

		[Serializable, ProtoContract(Name="PBHero")]
		public class PBHero
		{
		}

		[Serializable, ProtoContract(Name="PBHistoryReward")]
		public class PBHistoryReward
		{
		}

		[Serializable, ProtoContract(Name="PBOpponent")]
		public class PBOpponent
		{
			[ProtoMember(1, Name="nickname")]
			public string nickname { get; set; }

			[ProtoMember(2, Name="sex")]
			public int sex { get; set; }

			[ProtoMember(3, Name="sign")]
			public string sign { get; set; }

			[ProtoMember(4, Name="levelType")]
			public int levelType { get; set; }
		}
	}
}
