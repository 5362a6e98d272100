/*
 * A protobuf-net envelope whose request names one activity by its integer activityId and whose
 * response body has no fields. The tag order differs from the sibling messages: commonResponse is
 * 1, request is 2 and commonRequest is 3. Read the tags for each message rather than assuming one
 * shared layout.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRefreshActivityMessage")]
	public class PBRefreshActivityMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBRefreshActivityMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBRefreshActivityMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="activityId")]
			public int activityId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
