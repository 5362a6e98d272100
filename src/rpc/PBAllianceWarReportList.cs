/*
 * Packs a war report list call into one protobuf message, with the common request and response
 * plus this call's request and response bodies as fields 1 to 4. The request body declares no
 * fields, and the response body returns a list of simple war views whose type is declared
 * alongside with no members of its own.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceWarReportList")]
	public class PBAllianceWarReportList
	{
		/// <summary>
		/// Response is tag 2 and commonRequest tag 3 in this envelope, matching the report detail
		/// message.
		/// </summary>
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBAllianceWarReportList.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBAllianceWarReportList.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// The initializer gives each new instance an empty list, so a response with no wars
			/// still gives a non-null collection.
			/// </summary>
			[ProtoMember(1, Name="wars")]
			public List<PBAllianceWarReportList.PBWarSimpleView> wars { get; set; } = new List<PBAllianceWarReportList.PBWarSimpleView>();
		}

		/// <summary>
		/// Each list entry has this type; it declares no fields, so each entry encodes as an empty
		/// nested message.
		/// </summary>
		[Serializable, ProtoContract(Name="PBWarSimpleView")]
		public class PBWarSimpleView
		{
		}
	}
}
