/*
 * Defines a protobuf-net contract that carries the shared common request and response alongside
 * this call's own request and response. The request holds one int, and the response holds a list
 * of opponent views.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBArenaGrabFindOppsMessage")]
	public class PBArenaGrabFindOppsMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBArenaGrabFindOppsMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBArenaGrabFindOppsMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="fragmentId")]
			public int fragmentId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Starts as an empty list, so readers get an empty list rather than null when no
			/// opponents arrive, and protobuf-net adds decoded items to it.
			/// </summary>
			[ProtoMember(1, Name="opps")]
			public List<global::view.PBViewPVPOpponent> opps { get; set; } = new List<global::view.PBViewPVPOpponent>();
		}
	}
}
