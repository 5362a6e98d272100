/*
 * Protobuf-net envelope for preparing a fight. The request gives difficulty and type, and the
 * response returns playback data.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRaidInstancePrepareMessage")]
	public class PBRaidInstancePrepareMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBRaidInstancePrepareMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBRaidInstancePrepareMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="difficulty")]
			public int difficulty { get; set; }

			[ProtoMember(2, Name="type")]
			public int type { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Has no initializer, so it is null when the sender omits it.
			/// PBRaidInstanceFightMessage uses the same PlaybackData type for its request playback
			/// and its nextPlayback.
			/// </summary>
			[ProtoMember(1, Name="playback")]
			public global::LBE.Data.PlaybackData playback { get; set; }
		}
	}
}
