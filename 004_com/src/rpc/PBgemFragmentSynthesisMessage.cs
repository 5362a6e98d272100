using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBgemFragmentSynthesisMessage")]
	public class PBgemFragmentSynthesisMessage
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
