using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGemDecomposeMessage")]
	public class PBGemDecomposeMessage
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
