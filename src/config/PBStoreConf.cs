/*
 * Protobuf store entry with a gid, a storeType, a mojoPrice int list and a dailyQuantity that
 * carries its own Specified flag.
 */
using System;
using System.Collections.Generic;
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
			// Any assignment, zero included, sets the flag, so an explicit 0 differs from unset.
			set { _dailyQuantity = value; dailyQuantitySpecified = true; }
		}
		public bool dailyQuantitySpecified { get; set; }

		[ProtoMember(2, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(3, Name="storeType")]
		public int storeType { get; set; }

		[ProtoMember(4, Name="mojoPrice")]
		public List<int> mojoPrice { get; set; } = new List<int>();
	}
}
