/*
 * Wire contract for converting a soul into a hero. The request identifies it by soulGid and the
 * response is empty. commonResponse leads as tag 1, with commonRequest at tag 3.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBConvertSoulToHeroMessage")]
	public class PBConvertSoulToHeroMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBConvertSoulToHeroMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBConvertSoulToHeroMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// This id is an int, unlike the long ids used by the friend and hero requests.
			/// </summary>
			[ProtoMember(1, Name="soulGid")]
			public int soulGid { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
