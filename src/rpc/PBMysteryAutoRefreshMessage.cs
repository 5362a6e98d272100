/*
 * Protobuf-net envelope for an auto refresh call. Its request carries a single int uid and its
 * response declares no fields.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBMysteryAutoRefreshMessage")]
	public class PBMysteryAutoRefreshMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBMysteryAutoRefreshMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBMysteryAutoRefreshMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// An int, so it reads back as zero when the sender omits it.
			/// </summary>
			[ProtoMember(1, Name="uid")]
			public int uid { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
