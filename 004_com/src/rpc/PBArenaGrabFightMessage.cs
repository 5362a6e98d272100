using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBArenaGrabFightMessage")]
	public class PBArenaGrabFightMessage
	{
		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}

		[Serializable, ProtoContract(Name="RewardArr")]
		public class RewardArr
		{
		}
	}
}
