/*
 * Protobuf-net contract for the activity-rank call: the wrapper holds the common envelopes, a
 * request naming one activity id, and a response with myRank and four lists.
 */
using System;
using System.Collections.Generic;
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

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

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

			/// <summary>
			/// All four lists start empty rather than null. Nothing here keeps their lengths equal,
			/// so any pairing by index depends on the code that fills them.
			/// </summary>
			[ProtoMember(2, Name="name")]
			public List<string> name { get; set; } = new List<string>();

			[ProtoMember(3, Name="rank")]
			public List<int> rank { get; set; } = new List<int>();

			[ProtoMember(4, Name="score")]
			public List<int> score { get; set; } = new List<int>();

			[ProtoMember(5, Name="userId")]
			public List<long> userId { get; set; } = new List<long>();
		}
	}
}
