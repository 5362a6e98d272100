using System;
using ProtoBuf;

namespace userconfigs
{
	[Serializable, ProtoContract(Name="PBGiftpackageConf")]
	public class PBGiftpackageConf
	{
	}
}
