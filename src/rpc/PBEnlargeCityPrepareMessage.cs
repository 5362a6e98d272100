/*
 * Defines the protobuf-net contract for the enlarge-city prepare call. The wrapper tags common
 * headers and the call's own nested bodies as fields 1 to 4. The request body is empty, and the
 * response returns a single playback record.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEnlargeCityPrepareMessage")]
	public class PBEnlargeCityPrepareMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBEnlargeCityPrepareMessage.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBEnlargeCityPrepareMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// PlaybackData comes from the LBE.Data namespace, not view; it stays null when the
			/// response omits it.
			/// </summary>
			[ProtoMember(1, Name="playback")]
			public global::LBE.Data.PlaybackData playback { get; set; }
		}
	}
}
