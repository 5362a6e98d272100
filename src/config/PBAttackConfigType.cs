/*
 * Declares six values, _0 to _5, each equal to its number; _0 is the default.
 */
using System;
using ProtoBuf;

namespace config
{
	[ProtoContract(Name="PBAttackConfigType")]
	public enum PBAttackConfigType
	{
		_0 = 0,
		_1 = 1,
		_2 = 2,
		_3 = 3,
		_4 = 4,
		_5 = 5
	}
}
