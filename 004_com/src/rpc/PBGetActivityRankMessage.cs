using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetActivityRankMessage")]
	public class PBGetActivityRankMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBGetActivityRankMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBGetActivityRankMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="activityId")]
			public int activityId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="myRank")]
			public int myRank { get; set; }

			[ProtoMember(2, Name="name")]
			public string name { get; set; }

			[ProtoMember(3, Name="rank")]
			public int rank { get; set; }

			[ProtoMember(4, Name="score")]
			public int score { get; set; }

			[ProtoMember(5, Name="userId")]
			public int userId { get; set; }
		}
	}
}
