using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBBattleResultMessage")]
	public class PBBattleResultMessage
	{
		[Serializable, ProtoContract(Name="PBBattleHero")]
		public class PBBattleHero
		{
		}
	}
}
