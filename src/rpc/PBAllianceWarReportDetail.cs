/*
 * Packs a war report detail call into one protobuf message, with the common request and response
 * plus this call's request and response bodies as fields 1 to 4. The response body holds a list of
 * war events and one war player entry each for opponent and self. The nested detail, event and
 * player contracts and the event-type enum are declared here but carry no members.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceWarReportDetail")]
	public class PBAllianceWarReportDetail
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBAllianceWarReportDetail.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBAllianceWarReportDetail.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// The initializer gives each new instance an empty list, so callers can count or
			/// iterate events without a null check.
			/// </summary>
			[ProtoMember(1, Name="events")]
			public List<PBAllianceWarReportDetail.PBWarEvent> events { get; set; } = new List<PBAllianceWarReportDetail.PBWarEvent>();

			/// <summary>
			/// Opponent and self share the player type and differ only by tag, 2 versus 3.
			/// </summary>
			[ProtoMember(2, Name="opponent")]
			public PBAllianceWarReportDetail.PBWarPlayer opponent { get; set; }

			[ProtoMember(3, Name="self")]
			public PBAllianceWarReportDetail.PBWarPlayer self { get; set; }
		}

		[Serializable, ProtoContract(Name="PBWarDetail")]
		public class PBWarDetail
		{
		}

		[Serializable, ProtoContract(Name="PBWarEvent")]
		public class PBWarEvent
		{
		}

		/// <summary>
		/// The enum declares no named values; any variable of it still defaults to the underlying
		/// zero.
		/// </summary>
		[ProtoContract(Name="PBWarEventType")]
		public enum PBWarEventType
		{

		}

		[Serializable, ProtoContract(Name="PBWarPlayer")]
		public class PBWarPlayer
		{
		}
	}
}
