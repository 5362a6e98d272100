/*
 * Packs an arena grab fight into one protobuf message. The request sends a fragment id, a layout
 * view, a mail id and an opponent id. The response returns a playback record, a reward list and a
 * battle summary. A nested reward-array contract is declared with no members.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBArenaGrabFightMessage")]
	public class PBArenaGrabFightMessage
	{
		/// <summary>
		/// Here commonRequest takes tag 1 and commonResponse tag 2, the reverse of the alliance
		/// envelopes, so copying tags between the two families would mismatch fields.
		/// </summary>
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBArenaGrabFightMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBArenaGrabFightMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// The fragment id is an int, while the mail and opponent ids below are 64-bit longs.
			/// </summary>
			[ProtoMember(1, Name="fragmentId")]
			public int fragmentId { get; set; }

			/// <summary>
			/// A nested view that stays null unless assigned; it uses the same layout type as the
			/// alliance war fight request.
			/// </summary>
			[ProtoMember(2, Name="layout")]
			public global::view.PBViewLayout layout { get; set; }

			/// <summary>
			/// The request's four fields are numbered 1 to 4 in declaration order, independent of
			/// the envelope's own tags.
			/// </summary>
			[ProtoMember(3, Name="mailId")]
			public long mailId { get; set; }

			[ProtoMember(4, Name="oppId")]
			public long oppId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// The playback, reward and summary types match those of the alliance war fight
			/// response, but here they sit at tags 1 to 3 rather than 4 to 6.
			/// </summary>
			[ProtoMember(1, Name="playback")]
			public global::LBE.Data.PlaybackData playback { get; set; }

			/// <summary>
			/// The initializer gives each new instance an empty list, so a response with no rewards
			/// still gives a non-null collection.
			/// </summary>
			[ProtoMember(2, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();

			[ProtoMember(3, Name="summary")]
			public global::view.PBBattleSummaryMessage summary { get; set; }
		}

		[Serializable, ProtoContract(Name="RewardArr")]
		public class RewardArr
		{
		}
	}
}
