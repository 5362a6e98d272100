using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGemInlayMessage")]
	public class PBGemInlayMessage
	{
		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
