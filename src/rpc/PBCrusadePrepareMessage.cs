/*
 * Wire contract for crusade preparation. The request has no fields and the response returns a list
 * of playback data. The common blocks place response at tag 2 and request at tag 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCrusadePrepareMessage")]
	public class PBCrusadePrepareMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBCrusadePrepareMessage.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBCrusadePrepareMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Initialised empty so a reply without playbacks still gives an iterable list.
			/// </summary>
			[ProtoMember(1, Name="playbacks")]
			public List<global::LBE.Data.PlaybackData> playbacks { get; set; } = new List<global::LBE.Data.PlaybackData>();
		}
	}
}
