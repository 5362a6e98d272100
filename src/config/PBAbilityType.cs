/*
 * Names ability kinds starting at 1, so no member equals 0, which is the value of an unset field
 * of this type.
 */
using System;
using ProtoBuf;

namespace config
{
	[ProtoContract(Name="PBAbilityType")]
	public enum PBAbilityType
	{
		HP = 1,
		ATTACK = 2,
		AP = 3
	}
}
