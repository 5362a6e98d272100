/*
 * Protobuf-net contract for claiming a daily-task reward: the common envelopes, a request holding
 * one int taskGId, and an empty response.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetDailyTaskRewardMessage")]
	public class PBGetDailyTaskRewardMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBGetDailyTaskRewardMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBGetDailyTaskRewardMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="taskGId")]
			public int taskGId { get; set; }
		}

		/// <summary>
		/// Has no fields, so its body encodes as zero bytes. A non-null instance still writes tag 4
		/// with length zero, while null writes nothing.
		/// </summary>
		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
