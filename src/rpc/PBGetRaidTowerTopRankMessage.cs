/*
 * Protobuf-net contract for the raid-tower top ranking, with an empty request and a response
 * listing raid-tower rank items. Unlike the PVP wrapper, its tags run commonRequest,
 * commonResponse, request, response.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetRaidTowerTopRankMessage")]
	public class PBGetRaidTowerTopRankMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBGetRaidTowerTopRankMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBGetRaidTowerTopRankMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Initialized empty, so readers can iterate it without a null check when tag 1 is
			/// absent.
			/// </summary>
			[ProtoMember(1, Name="topRankItems")]
			public List<global::view.PBViewRaidTowerRankItem> topRankItems { get; set; } = new List<global::view.PBViewRaidTowerRankItem>();
		}
	}
}
