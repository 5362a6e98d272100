using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEnlargeCityFightMessage")]
	public class PBEnlargeCityFightMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBEnlargeCityFightMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="heroLevelUp")]
			public int heroLevelUp { get; set; }

			[ProtoMember(2, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();

			[ProtoMember(3, Name="summary")]
			public int summary { get; set; }
		}

		[ProtoContract(Name="PBResultType")]
		public enum PBResultType
		{

		}
	}
}
