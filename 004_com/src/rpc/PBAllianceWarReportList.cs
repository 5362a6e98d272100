using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceWarReportList")]
	public class PBAllianceWarReportList
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBAllianceWarReportList.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="wars")]
			public int wars { get; set; }
		}

		[Serializable, ProtoContract(Name="PBWarSimpleView")]
		public class PBWarSimpleView
		{
		}
	}
}
