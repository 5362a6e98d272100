using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBArenaGrabFindOppsMessage")]
	public class PBArenaGrabFindOppsMessage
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
