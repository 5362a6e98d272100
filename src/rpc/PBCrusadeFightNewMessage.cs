/*
 * Wire contract for one crusade fight stage. The request uploads battle results and playback data
 * for a stage number. The response returns playbacks, rewards, a battle summary and a hasNext
 * flag. The PlaybackData type appears in both directions.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCrusadeFightNewMessage")]
	public class PBCrusadeFightNewMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBCrusadeFightNewMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBCrusadeFightNewMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Repeated fields start as empty lists, so a request with no results still serializes
			/// and deserializes without null.
			/// </summary>
			[ProtoMember(1, Name="battleResults")]
			public List<global::view.PBBattleResultMessage> battleResults { get; set; } = new List<global::view.PBBattleResultMessage>();

			[ProtoMember(2, Name="playbacks")]
			public List<global::LBE.Data.PlaybackData> playbacks { get; set; } = new List<global::LBE.Data.PlaybackData>();

			[ProtoMember(3, Name="stage")]
			public int stage { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// This is a plain bool with no presence tracking, so false and an omitted value read
			/// the same.
			/// </summary>
			[ProtoMember(1, Name="hasNext")]
			public bool hasNext { get; set; }

			[ProtoMember(2, Name="playbacks")]
			public List<global::LBE.Data.PlaybackData> playbacks { get; set; } = new List<global::LBE.Data.PlaybackData>();

			[ProtoMember(3, Name="rewards")]
			public List<global::view.PBViewReward> rewards { get; set; } = new List<global::view.PBViewReward>();

			[ProtoMember(4, Name="summary")]
			public global::view.PBBattleSummaryMessage summary { get; set; }
		}
	}
}
