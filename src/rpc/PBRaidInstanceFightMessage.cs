/*
 * Protobuf-net envelope for reporting a fight. The request carries difficulty, type, a list of
 * long layout values, playback data and a result flag. The response returns the next playback and
 * a reward list. The nested PBResultType enum gives the result flag its two values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRaidInstanceFightMessage")]
	public class PBRaidInstanceFightMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBRaidInstanceFightMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBRaidInstanceFightMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="difficulty")]
			public int difficulty { get; set; }

			/// <summary>
			/// Initialized empty; values keep the order they were sent in.
			/// </summary>
			[ProtoMember(2, Name="heroLayoutData")]
			public List<long> heroLayoutData { get; set; } = new List<long>();

			[ProtoMember(3, Name="playback")]
			public global::LBE.Data.PlaybackData playback { get; set; }

			[ProtoMember(4, Name="resultType")]
			public PBRaidInstanceFightMessage.PBResultType resultType { get; set; }

			[ProtoMember(5, Name="type")]
			public int type { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="nextPlayback")]
			public global::LBE.Data.PlaybackData nextPlayback { get; set; }

			[ProtoMember(2, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();
		}

		[ProtoContract(Name="PBResultType")]
		public enum PBResultType
		{
			/// <summary>
			/// fail is 0, the default value, so a request that omits resultType reads back as fail.
			/// </summary>
			fail = 0,
			success = 1
		}
	}
}
