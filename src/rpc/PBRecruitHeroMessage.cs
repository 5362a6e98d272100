/*
 * Carries a hero recruit call as a protobuf-net envelope, with the common headers and the call's
 * own bodies at tags 1 to 4. The request sends two flags and an integer type. The response returns
 * an optional buyReward, an isFirstElit flag with explicit presence tracking, and a list of user
 * rewards that starts empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRecruitHeroMessage")]
	public class PBRecruitHeroMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBRecruitHeroMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBRecruitHeroMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="isTenRecruite")]
			public bool isTenRecruite { get; set; }

			[ProtoMember(2, Name="mojo")]
			public bool mojo { get; set; }

			[ProtoMember(3, Name="type")]
			public int type { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="buyReward")]
			public global::view.PBViewReward buyReward { get; set; }

			/// <summary>
			/// This is the backing field for isFirstElit. The setter also sets
			/// isFirstElitSpecified, so even assigning false marks the field as present, and
			/// protobuf-net's Specified convention then writes tag 2. To drop the field again, set
			/// isFirstElitSpecified back to false after any assignment.
			/// </summary>
			private bool _isFirstElit;
			[ProtoMember(2, Name="isFirstElit")]
			public bool isFirstElit
			{
				get { return _isFirstElit; }
				set { _isFirstElit = value; isFirstElitSpecified = true; }
			}
			public bool isFirstElitSpecified { get; set; }

			[ProtoMember(3, Name="rewards")]
			public List<global::view.PBViewUserReward> rewards { get; set; } = new List<global::view.PBViewUserReward>();
		}
	}
}
