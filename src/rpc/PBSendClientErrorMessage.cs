/*
 * A protobuf-net envelope whose request carries one error string and whose response body is empty.
 * Here commonRequest is tag 1, request is tag 2 and commonResponse is tag 3.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBSendClientErrorMessage")]
	public class PBSendClientErrorMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="request")]
		public PBSendClientErrorMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBSendClientErrorMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// A null value is not written, so tag 1 is left out. An empty string is still sent.
			/// </summary>
			[ProtoMember(1, Name="error")]
			public string error { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
