using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBLayoutArmyMessage")]
	public class PBLayoutArmyMessage
	{
		[ProtoMember(1, Name="request")]
		public PBLayoutArmyMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="layout")]
			public global::view.PBViewLayout layout { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
