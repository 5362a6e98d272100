/*
 * Protobuf-net contract for preparing an instance level. The request sends a level id, and the
 * response returns playback data and a special-battle flag.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBInstancePrepareMessage")]
	public class PBInstancePrepareMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBInstancePrepareMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBInstancePrepareMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="levelId")]
			public int levelId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// A reference type, so it stays null when the response omits tag 1; callers reading it
			/// need a null check.
			/// </summary>
			[ProtoMember(1, Name="playback")]
			public global::LBE.Data.PlaybackData playback { get; set; }

			[ProtoMember(2, Name="specialBattle")]
			public bool specialBattle { get; set; }
		}
	}
}
