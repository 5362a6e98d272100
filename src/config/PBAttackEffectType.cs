/*
 * Declares _0 and _1 as 0 and 1; _0 is what an unset field holds.
 */
using System;
using ProtoBuf;

namespace config
{
	[ProtoContract(Name="PBAttackEffectType")]
	public enum PBAttackEffectType
	{
		_0 = 0,
		_1 = 1
	}
}
