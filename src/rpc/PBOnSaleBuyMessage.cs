/*
 * Protobuf-net envelope for a sale purchase. Its request names an activityId and a ruleId, and its
 * response is empty.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBOnSaleBuyMessage")]
	public class PBOnSaleBuyMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBOnSaleBuyMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBOnSaleBuyMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Both ids are ints that read back as zero when omitted.
			/// </summary>
			[ProtoMember(1, Name="activityId")]
			public int activityId { get; set; }

			[ProtoMember(2, Name="ruleId")]
			public int ruleId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
