/*
 * Protobuf-net contract for reporting a fought instance level and receiving its results. The
 * request carries battle and level ids, a hero layout list, a playback record, a star count and a
 * result type. The response returns levelled-up heroes, the next level's id, special-battle flag
 * and playback, rewards, score, stars and a battle summary.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBInstanceFightMessage")]
	public class PBInstanceFightMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBInstanceFightMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBInstanceFightMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="battleId")]
			public int battleId { get; set; }

			/// <summary>
			/// Starts empty. Longs are appended in the order written, so any positional meaning
			/// must match on both sides.
			/// </summary>
			[ProtoMember(2, Name="heroLayoutData")]
			public List<long> heroLayoutData { get; set; } = new List<long>();

			[ProtoMember(3, Name="levelId")]
			public int levelId { get; set; }

			[ProtoMember(4, Name="playback")]
			public global::LBE.Data.PlaybackData playback { get; set; }

			[ProtoMember(5, Name="star")]
			public int star { get; set; }

			[ProtoMember(6, Name="type")]
			public PBResultType type { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="heroLevelUp")]
			public List<global::view.PBViewHero> heroLevelUp { get; set; } = new List<global::view.PBViewHero>();

			[ProtoMember(2, Name="nextLevelId")]
			public int nextLevelId { get; set; }

			[ProtoMember(3, Name="nextLevelSpecialBattle")]
			public bool nextLevelSpecialBattle { get; set; }

			/// <summary>
			/// Same PlaybackData type as the request's playback but under its own tag. It is null
			/// after decoding when tag 4 is absent.
			/// </summary>
			[ProtoMember(4, Name="nextLevelplayback")]
			public global::LBE.Data.PlaybackData nextLevelplayback { get; set; }

			[ProtoMember(5, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();

			[ProtoMember(6, Name="score")]
			public int score { get; set; }

			[ProtoMember(7, Name="star")]
			public int star { get; set; }

			[ProtoMember(8, Name="summary")]
			public global::view.PBBattleSummaryMessage summary { get; set; }
		}
	}
}
