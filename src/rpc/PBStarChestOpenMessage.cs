/*
 * A protobuf-net envelope that picks a chest by two integers, instanceId and level, and returns a
 * list of view rewards. Zero is a legal value for both request fields, and an unset field reads
 * back as zero. So the receiver cannot tell an explicit 0 from a missing value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBStarChestOpenMessage")]
	public class PBStarChestOpenMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBStarChestOpenMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBStarChestOpenMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="instanceId")]
			public int instanceId { get; set; }

			[ProtoMember(2, Name="level")]
			public int level { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Starts empty, so a reply with no rewards gives an empty list rather than null.
			/// </summary>
			[ProtoMember(1, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();
		}
	}
}
