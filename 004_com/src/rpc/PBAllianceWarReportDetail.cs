using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceWarReportDetail")]
	public class PBAllianceWarReportDetail
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBAllianceWarReportDetail.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="events")]
			public int events { get; set; }

			[ProtoMember(2, Name="opponent")]
			public int opponent { get; set; }

			[ProtoMember(3, Name="self")]
			public int self { get; set; }
		}

		[Serializable, ProtoContract(Name="PBWarDetail")]
		public class PBWarDetail
		{
		}

		[Serializable, ProtoContract(Name="PBWarEvent")]
		public class PBWarEvent
		{
		}

		[ProtoContract(Name="PBWarEventType")]
		public enum PBWarEventType
		{

		}

		[Serializable, ProtoContract(Name="PBWarPlayer")]
		public class PBWarPlayer
		{
		}
	}
}
