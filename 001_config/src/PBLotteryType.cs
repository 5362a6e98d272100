using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBLotteryType")]
	public class PBLotteryType
	{
	}
}
