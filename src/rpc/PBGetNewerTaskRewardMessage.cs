/*
 * Protobuf-net contract for claiming a newer-task reward. It pairs the common envelopes with a
 * request carrying one int id and an empty response.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetNewerTaskRewardMessage")]
	public class PBGetNewerTaskRewardMessage
	{
		[ProtoMember(1, Name="request")]
		public PBGetNewerTaskRewardMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBGetNewerTaskRewardMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Spelled taskGid here, unlike taskGId in the daily-task request. Renaming it changes
			/// only the schema name, because tag 1 fixes the wire field.
			/// </summary>
			[ProtoMember(1, Name="taskGid")]
			public int taskGid { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
