/*
 * Lists objects to add in one batch: items, heroes, equipment and hero artifacts, each as a full
 * view message under tags 1 to 4; all four lists start empty on a new instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewCreate")]
	public class PBViewCreate
	{
		[ProtoMember(1, Name="items")]
		public List<PBViewItem> items { get; set; } = new List<PBViewItem>();

		[ProtoMember(2, Name="heroes")]
		public List<PBViewHero> heroes { get; set; } = new List<PBViewHero>();

		[ProtoMember(3, Name="equips")]
		public List<PBViewEquip> equips { get; set; } = new List<PBViewEquip>();

		[ProtoMember(4, Name="artifacts")]
		public List<PBViewHeroArtifact> artifacts { get; set; } = new List<PBViewHeroArtifact>();
	}
}
