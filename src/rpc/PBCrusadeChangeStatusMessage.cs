/*
 * Wire contract for a crusade status change. The request carries one int operation code and the
 * response is empty. The common blocks sit at tags 1 and 3.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCrusadeChangeStatusMessage")]
	public class PBCrusadeChangeStatusMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBCrusadeChangeStatusMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBCrusadeChangeStatusMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// This contract accepts any int and places no range on operation.
			/// </summary>
			[ProtoMember(1, Name="operation")]
			public int operation { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
