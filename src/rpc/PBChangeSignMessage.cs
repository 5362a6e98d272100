/*
 * Defines the protobuf-net contract for a sign change call, which puts the request at tag 1 ahead
 * of the common fields. The request holds one string, and the response is empty.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBChangeSignMessage")]
	public class PBChangeSignMessage
	{
		[ProtoMember(1, Name="request")]
		public PBChangeSignMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBChangeSignMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Has no initializer, so the string stays null when absent. Callers must handle null
			/// as well as an empty string.
			/// </summary>
			[ProtoMember(1, Name="sign")]
			public string sign { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
