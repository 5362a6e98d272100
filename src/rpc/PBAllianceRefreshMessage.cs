/*
 * Packs a refresh call into one protobuf message: the common request and response plus this call's
 * request and response bodies as fields 1 to 4. Only the response body carries data, a list of
 * simple alliance views.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceRefreshMessage")]
	public class PBAllianceRefreshMessage
	{
		/// <summary>
		/// Tag order differs from some sibling messages (response is 2, commonRequest 3), so read
		/// the numbers per class rather than copying them.
		/// </summary>
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBAllianceRefreshMessage.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBAllianceRefreshMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// The initializer gives each new instance an empty list, so readers can iterate it
			/// without a null check.
			/// </summary>
			[ProtoMember(1, Name="allianceData")]
			public List<global::view.PBViewAllianceSimple> allianceData { get; set; } = new List<global::view.PBViewAllianceSimple>();
		}
	}
}
