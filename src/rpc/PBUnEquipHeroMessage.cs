/*
 * A protobuf-net envelope whose request names a hero by a 64-bit heroId and a slot by an integer
 * equipPos. The response body is empty. Tags run commonResponse 1, request 2, commonRequest 3,
 * response 4.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBUnEquipHeroMessage")]
	public class PBUnEquipHeroMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBUnEquipHeroMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBUnEquipHeroMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// An unset value reads back as 0, so slot 0 cannot be told apart from a missing field.
			/// </summary>
			[ProtoMember(1, Name="equipPos")]
			public int equipPos { get; set; }

			[ProtoMember(2, Name="heroId")]
			public long heroId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
