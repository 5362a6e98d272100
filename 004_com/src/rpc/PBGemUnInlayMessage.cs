using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGemUnInlayMessage")]
	public class PBGemUnInlayMessage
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
