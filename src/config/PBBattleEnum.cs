/*
 * Defines a protobuf-net contract holding the nested PBTechTarget enum, whose wire values are
 * fixed at 0 to 3.
 */
using System;
using System.Text;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBBattleEnum")]
	public class PBBattleEnum : IExtensible
	{
		private IExtension extensionObject;
		
		[ProtoContract(Name="PBTechTarget")]
		public enum PBTechTarget
		{
			
			[ProtoEnum(Name="Hero", Value=0)]
			Hero,
			[ProtoEnum(Name="Soldier", Value=1)]
			Soldier,
			[ProtoEnum(Name="All", Value=2)]
			All,
			[ProtoEnum(Name="Rune", Value=3)]
			Rune
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// The extension store keeps fields unknown to this contract, so they survive a
			// read-then-write round trip.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
