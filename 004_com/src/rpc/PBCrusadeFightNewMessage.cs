using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCrusadeFightNewMessage")]
	public class PBCrusadeFightNewMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBCrusadeFightNewMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBCrusadeFightNewMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="battleResults")]
			public int battleResults { get; set; }

			[ProtoMember(2, Name="playbacks")]
			public int playbacks { get; set; }

			[ProtoMember(3, Name="stage")]
			public int stage { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="hasNext")]
			public int hasNext { get; set; }

			[ProtoMember(2, Name="playbacks")]
			public int playbacks { get; set; }

			[ProtoMember(3, Name="rewards")]
			public int rewards { get; set; }

			[ProtoMember(4, Name="summary")]
			public int summary { get; set; }
		}
	}
}
