using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetRaidTowerTopRankMessage")]
	public class PBGetRaidTowerTopRankMessage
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
