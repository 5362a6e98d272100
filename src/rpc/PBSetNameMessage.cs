/*
 * A protobuf-net envelope whose request carries one name string and whose response body is empty.
 * In this message commonResponse takes tag 1 and commonRequest takes tag 2. That is the reverse of
 * several sibling messages, so tags must not be copied between them.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBSetNameMessage")]
	public class PBSetNameMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="request")]
		public PBSetNameMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBSetNameMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="name")]
			public string name { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
