using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBUseGoldenFingerMessage")]
	public class PBUseGoldenFingerMessage
	{
		[Serializable, ProtoContract(Name="PBGoldInfo")]
		public class PBGoldInfo
		{
		}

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
