/*
 * Defines the protobuf-net contract for an arena fight call, which pairs the common request and
 * response with a nested request and response. The request sends a layout, two long ids and two
 * int lists. The response returns rank numbers, an opponent name, opponent and reward lists,
 * playback data and a battle summary.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBArenaPVPFightMessage")]
	public class PBArenaPVPFightMessage
	{
		/// <summary>
		/// Tags here are numbered in a different order from sibling messages such as
		/// PBArenaGrabFindOppsMessage. Each contract numbers its own fields, so only this type's
		/// numbers must stay fixed for peers to keep decoding it.
		/// </summary>
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBArenaPVPFightMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBArenaPVPFightMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="layout")]
			public global::view.PBViewLayout layout { get; set; }

			[ProtoMember(2, Name="mailId")]
			public long mailId { get; set; }

			[ProtoMember(3, Name="oppId")]
			public long oppId { get; set; }

			/// <summary>
			/// Both int lists start empty, so an absent field decodes as an empty list rather than
			/// null.
			/// </summary>
			[ProtoMember(4, Name="rune")]
			public List<int> rune { get; set; } = new List<int>();

			[ProtoMember(5, Name="skill")]
			public List<int> skill { get; set; } = new List<int>();
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			private int _bestCurrentRank;
			[ProtoMember(1, Name="bestCurrentRank")]
			public int bestCurrentRank
			{
				get { return _bestCurrentRank; }
				// Any assignment, even of 0, also sets the flag. protobuf-net treats a matching
				// XSpecified property as the presence switch for member X, so a rank explicitly
				// set to 0 is still written, while a rank never set is not.
				set { _bestCurrentRank = value; bestCurrentRankSpecified = true; }
			}
			/// <summary>
			/// Lets callers tell a rank that was never received apart from a received value of 0.
			/// The other int members have no such flag.
			/// </summary>
			public bool bestCurrentRankSpecified { get; set; }

			[ProtoMember(2, Name="bestLastRank")]
			public int bestLastRank { get; set; }

			[ProtoMember(3, Name="bestRankMojo")]
			public int bestRankMojo { get; set; }

			[ProtoMember(4, Name="heroData")]
			public int heroData { get; set; }

			[ProtoMember(5, Name="oppName")]
			public string oppName { get; set; }

			[ProtoMember(6, Name="opps")]
			public List<global::view.PBViewPVPOpponent> opps { get; set; } = new List<global::view.PBViewPVPOpponent>();

			/// <summary>
			/// The playback type comes from a separate global namespace, so this contract depends
			/// on that type also being a protobuf contract.
			/// </summary>
			[ProtoMember(7, Name="playback")]
			public global::LBE.Data.PlaybackData playback { get; set; }

			[ProtoMember(8, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();

			[ProtoMember(9, Name="summary")]
			public global::view.PBBattleSummaryMessage summary { get; set; }
		}
	}
}
