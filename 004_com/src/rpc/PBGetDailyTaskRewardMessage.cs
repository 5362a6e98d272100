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

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="taskGId")]
			public int taskGId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
