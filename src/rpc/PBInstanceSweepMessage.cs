/*
 * Defines the protobuf-net contract for one sweep call as an envelope with four parts: the common
 * request and response, and the call-specific request and response. Nested types supply the
 * request, the response and a per-run reward group. Peers match fields by their ProtoMember
 * numbers, not by property order or names, so renumbering a field breaks compatibility with them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBInstanceSweepMessage")]
	public class PBInstanceSweepMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBInstanceSweepMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBInstanceSweepMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		/// <summary>
		/// count, difficulty and levelId are plain ints, so each reads back as zero when the sender
		/// leaves it out.
		/// </summary>
		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="count")]
			public int count { get; set; }

			[ProtoMember(2, Name="difficulty")]
			public int difficulty { get; set; }

			[ProtoMember(3, Name="levelId")]
			public int levelId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="extraReward")]
			public List<global::view.PBViewReward> extraReward { get; set; } = new List<global::view.PBViewReward>();

			/// <summary>
			/// Starts as an empty list, so a response with no entries decodes to an empty list
			/// rather than null; protobuf-net writes nothing for an empty repeated field.
			/// </summary>
			[ProtoMember(2, Name="result")]
			public List<PBInstanceSweepMessage.PBSweepReward> result { get; set; } = new List<PBInstanceSweepMessage.PBSweepReward>();
		}

		[Serializable, ProtoContract(Name="PBSweepReward")]
		public class PBSweepReward
		{
			[ProtoMember(1, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();
		}
	}
}
