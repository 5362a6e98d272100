/*
 * Wire contract for an icon-refresh click. The request sends a single int iconType, the response
 * declares no fields, and the common blocks take tags 2 and 3.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBClickRefreshIconMessage")]
	public class PBClickRefreshIconMessage
	{
		[ProtoMember(1, Name="request")]
		public PBClickRefreshIconMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBClickRefreshIconMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// An iconType of 0 cannot be told apart on the wire from one that was never set.
			/// </summary>
			[ProtoMember(1, Name="iconType")]
			public int iconType { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
