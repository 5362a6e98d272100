/*
 * Packs an alliance war fight into one protobuf message. The request sends a layout view and a
 * 64-bit opponent id. The response returns the opponent's icon, level and name, a playback record,
 * a reward list and a battle summary. The common request and response sit beside these bodies, and
 * all four parts use tags 1 to 4 in the order declared.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceWarFight")]
	public class PBAllianceWarFight
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBAllianceWarFight.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBAllianceWarFight.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// A nested view object, so it is null until assigned; the request then carries only
			/// the opponent id.
			/// </summary>
			[ProtoMember(1, Name="layout")]
			public global::view.PBViewLayout layout { get; set; }

			/// <summary>
			/// A long, matching the other 64-bit ids in this namespace, whereas the response's
			/// opponent fields are ints.
			/// </summary>
			[ProtoMember(2, Name="oppId")]
			public long oppId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// The three opponent fields describe the other side for display; none of them is
			/// checked here.
			/// </summary>
			[ProtoMember(1, Name="opponentIcon")]
			public int opponentIcon { get; set; }

			[ProtoMember(2, Name="opponentLevel")]
			public int opponentLevel { get; set; }

			[ProtoMember(3, Name="opponentName")]
			public string opponentName { get; set; }

			/// <summary>
			/// The playback type comes from a separate data namespace, so its wire layout is set
			/// there, not here.
			/// </summary>
			[ProtoMember(4, Name="playback")]
			public global::LBE.Data.PlaybackData playback { get; set; }

			/// <summary>
			/// The initializer gives each new instance an empty list, so a response with no rewards
			/// still gives a non-null collection.
			/// </summary>
			[ProtoMember(5, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();

			/// <summary>
			/// The summary is a separate nested message and stays null unless it is set or decoded.
			/// </summary>
			[ProtoMember(6, Name="summary")]
			public global::view.PBBattleSummaryMessage summary { get; set; }
		}
	}
}
