/*
 * Protobuf-net envelope for a tower fight. The request sends layout values, playback data, a
 * raidGid and a PBResultType-typed field. The response returns rewards and a battle summary.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRaidTowerFightMessage")]
	public class PBRaidTowerFightMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBRaidTowerFightMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBRaidTowerFightMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Starts empty, and the order of values is kept on the wire.
			/// </summary>
			[ProtoMember(1, Name="heroLayoutData")]
			public List<long> heroLayoutData { get; set; } = new List<long>();

			[ProtoMember(2, Name="playback")]
			public global::LBE.Data.PlaybackData playback { get; set; }

			[ProtoMember(3, Name="raidGid")]
			public int raidGid { get; set; }

			[ProtoMember(4, Name="type")]
			public PBResultType type { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();

			/// <summary>
			/// Null when the field is absent, since it has no initializer, unlike the reward list
			/// above.
			/// </summary>
			[ProtoMember(2, Name="summary")]
			public global::view.PBBattleSummaryMessage summary { get; set; }
		}
	}
}
