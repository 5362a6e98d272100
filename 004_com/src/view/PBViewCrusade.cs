using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewCrusade")]
	public class PBViewCrusade
	{
		[ProtoMember(1, Name="currentStage")]
		public int currentStage { get; set; }

		[ProtoMember(2, Name="deadHeros")]
		public int deadHeros { get; set; }

		[ProtoMember(3, Name="fightedHeros")]
		public int fightedHeros { get; set; }

		[ProtoMember(4, Name="finalFinished")]
		public int finalFinished { get; set; }

		[ProtoMember(5, Name="losed")]
		public int losed { get; set; }

		[ProtoMember(6, Name="opponets")]
		public int opponets { get; set; }

		[ProtoMember(7, Name="playedCount")]
		public int playedCount { get; set; }

		[ProtoMember(8, Name="pveLayout")]
		public int pveLayout { get; set; }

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
			public int sign { get; set; }
		}
	}
}
