/*
 * Defines the protobuf-net contract for a raid tower sweep call. An envelope holds the common
 * request and response headers plus the call's own PBRequest and PBResponse bodies at tags 1 to 4.
 * The request body has no fields, so when it is set it encodes as a zero-length entry. The
 * response returns one PBTowerSweepReward per entry, and each one pairs a raidGid with its own
 * list of view rewards.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRaidTowerSweepMessage")]
	public class PBRaidTowerSweepMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBRaidTowerSweepMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBRaidTowerSweepMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Starts as an empty list, so readers can iterate it without a null check. An empty
			/// list writes nothing for tag 1.
			/// </summary>
			[ProtoMember(1, Name="rewards")]
			public List<PBRaidTowerSweepMessage.PBTowerSweepReward> rewards { get; set; } = new List<PBRaidTowerSweepMessage.PBTowerSweepReward>();
		}

		[Serializable, ProtoContract(Name="PBTowerSweepReward")]
		public class PBTowerSweepReward
		{
			[ProtoMember(1, Name="raidGid")]
			public int raidGid { get; set; }

			[ProtoMember(2, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();
		}
	}
}
