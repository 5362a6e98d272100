using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBStoreConf")]
	public class PBStoreConf
	{
		private int _dailyQuantity;
		[ProtoMember(1, Name="dailyQuantity")]
		public int dailyQuantity
		{
			get { return _dailyQuantity; }
			set { _dailyQuantity = value; dailyQuantitySpecified = true; }
		}
		public bool dailyQuantitySpecified { get; set; }
	}
}
