using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGemSynthesisMessage")]
	public class PBGemSynthesisMessage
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
