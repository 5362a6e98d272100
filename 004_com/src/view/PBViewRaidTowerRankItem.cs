using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewRaidTowerRankItem")]
	public class PBViewRaidTowerRankItem
	{
	}
}
