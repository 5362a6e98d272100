/*
 * Protobuf-net contract for claiming a task reward: the common envelopes, a request with a 64-bit
 * task id, and an empty response.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetTaskRewardMessage")]
	public class PBGetTaskRewardMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBGetTaskRewardMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBGetTaskRewardMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Declared as long, so ids outside the int range survive the round trip.
			/// </summary>
			[ProtoMember(1, Name="taskId")]
			public long taskId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
