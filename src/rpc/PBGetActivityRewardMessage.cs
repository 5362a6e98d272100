/*
 * Protobuf-net contract for the activity-reward call. The wrapper holds the common envelopes, a
 * request carrying an activity id and valueInt, and a response carrying ActivityParams and two
 * reward lists.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetActivityRewardMessage")]
	public class PBGetActivityRewardMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBGetActivityRewardMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBGetActivityRewardMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="activityId")]
			public int activityId { get; set; }

			[ProtoMember(2, Name="valueInt")]
			public int valueInt { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="otherParams")]
			public ActivityParams otherParams { get; set; }

			[ProtoMember(2, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();

			/// <summary>
			/// Has its own tag, separate from reward. Both lists start empty, so a response with no
			/// entries leaves them empty, not null.
			/// </summary>
			[ProtoMember(3, Name="vipExtraReward")]
			public List<global::view.PBViewReward> vipExtraReward { get; set; } = new List<global::view.PBViewReward>();
		}
	}
}
