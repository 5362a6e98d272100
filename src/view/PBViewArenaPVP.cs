/*
 * Reports a player's arena PVP standing. rank and score use the Specified pattern, so an assigned
 * 0 is written and an unassigned one is skipped, while bestRank, dailyRefreshCount and
 * rewardLeftTime are plain properties that protobuf-net omits whenever they hold 0.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewArenaPVP")]
	public class PBViewArenaPVP
	{
		[ProtoMember(1, Name="bestRank")]
		public int bestRank { get; set; }

		[ProtoMember(2, Name="dailyRefreshCount")]
		public int dailyRefreshCount { get; set; }

		private int _rank;
		[ProtoMember(3, Name="rank")]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; rankSpecified = true; }
		}
		public bool rankSpecified { get; set; }

		[ProtoMember(4, Name="rewardLeftTime")]
		public int rewardLeftTime { get; set; }

		private int _score;
		[ProtoMember(5, Name="score")]
		public int score
		{
			get { return _score; }
			set { _score = value; scoreSpecified = true; }
		}
		public bool scoreSpecified { get; set; }
	}
}
