/*
 * Protobuf enum whose single member takes its number from DataSysMgr.DATASYS_WARRIOR.
 */
using System;
using ProtoBuf;

namespace config
{
	[ProtoContract(Name="PBLotteryType")]
	public enum PBLotteryType
	{
		WARRIOR = LittleEmpire2.GameLogic.DataSystem.DataSysMgr.DATASYS_WARRIOR
	}
}
