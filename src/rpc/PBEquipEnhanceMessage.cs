/*
 * Defines the protobuf-net wrapper for the equipment-enhance call, holding common headers and
 * nested bodies at tags 1 to 4. Both nested bodies tag no fields, so only the headers carry data.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEquipEnhanceMessage")]
	public class PBEquipEnhanceMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBEquipEnhanceMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBEquipEnhanceMessage.PBResponse response { get; set; }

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
