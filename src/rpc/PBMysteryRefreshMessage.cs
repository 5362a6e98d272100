/*
 * Protobuf-net envelope for a refresh call. Its request holds one bool, useMojo, and its response
 * is empty.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBMysteryRefreshMessage")]
	public class PBMysteryRefreshMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBMysteryRefreshMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBMysteryRefreshMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Defaults to false, which is also what a reader sees when the field is left out.
			/// </summary>
			[ProtoMember(1, Name="useMojo")]
			public bool useMojo { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
