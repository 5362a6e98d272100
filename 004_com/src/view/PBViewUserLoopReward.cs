using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserLoopReward")]
	public class PBViewUserLoopReward
	{
		[Serializable, ProtoContract(Name="RewardArray")]
		public class RewardArray
		{
		}
	}
}
