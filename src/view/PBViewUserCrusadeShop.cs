/*
 * Holds two int values, dailyMojoRefreshCount and leftRefreshTime, each written only after an
 * assignment raises its Specified flag.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserCrusadeShop")]
	public class PBViewUserCrusadeShop
	{
		private int _dailyMojoRefreshCount;
		[ProtoMember(1, Name="dailyMojoRefreshCount")]
		public int dailyMojoRefreshCount
		{
			get { return _dailyMojoRefreshCount; }
			// An assigned zero still raises the flag, so dailyMojoRefreshCountSpecified tells a
			// set 0 from an unset one.
			set { _dailyMojoRefreshCount = value; dailyMojoRefreshCountSpecified = true; }
		}
		public bool dailyMojoRefreshCountSpecified { get; set; }

		private int _leftRefreshTime;
		[ProtoMember(2, Name="leftRefreshTime")]
		public int leftRefreshTime
		{
			get { return _leftRefreshTime; }
			set { _leftRefreshTime = value; leftRefreshTimeSpecified = true; }
		}
		public bool leftRefreshTimeSpecified { get; set; }
	}
}
