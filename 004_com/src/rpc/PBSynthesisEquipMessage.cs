using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBSynthesisEquipMessage")]
	public class PBSynthesisEquipMessage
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
