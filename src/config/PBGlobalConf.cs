/*
 * Gathers game-wide settings into one protobuf message: the arenaRefreshMojo list plus 27 scalar
 * fields, tagged 1 to 28 in alphabetical order of name. The scalars are plain auto-properties with
 * no Specified flags, so a field never written reads back as 0 or false, the same as an explicit
 * zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBGlobalConf")]
	public class PBGlobalConf
	{
		/// <summary>
		/// The list is created empty at construction, so it is never null unless a caller assigns
		/// null. An index into it still needs a Count check.
		/// </summary>
		[ProtoMember(1, Name="arenaRefreshMojo")]
		public List<int> arenaRefreshMojo { get; set; } = new List<int>();

		[ProtoMember(2, Name="autoSkillLevel")]
		public int autoSkillLevel { get; set; }

		[ProtoMember(3, Name="battleFightTime")]
		public int battleFightTime { get; set; }

		[ProtoMember(4, Name="crusadeOpenLevel")]
		public int crusadeOpenLevel { get; set; }

		[ProtoMember(5, Name="dailyTaskOpenLevel")]
		public int dailyTaskOpenLevel { get; set; }

		[ProtoMember(6, Name="decompositionOpenLevel")]
		public int decompositionOpenLevel { get; set; }

		[ProtoMember(7, Name="destinyLevel")]
		public int destinyLevel { get; set; }

		[ProtoMember(8, Name="eliteInstanceDayCount")]
		public int eliteInstanceDayCount { get; set; }

		[ProtoMember(9, Name="grabOpenLevel")]
		public int grabOpenLevel { get; set; }

		/// <summary>
		/// Tags 10 and 11 carry two separate fields with similar names, so swapping the numbers
		/// would swap which value each property reads.
		/// </summary>
		[ProtoMember(10, Name="instanceElitResetItem")]
		public int instanceElitResetItem { get; set; }

		[ProtoMember(11, Name="instanceResetItemId")]
		public int instanceResetItemId { get; set; }

		[ProtoMember(12, Name="joinLeagueNeedLevel")]
		public int joinLeagueNeedLevel { get; set; }

		/// <summary>
		/// loopActivity is the only bool here, and false doubles as its unset value.
		/// </summary>
		[ProtoMember(13, Name="loopActivity")]
		public bool loopActivity { get; set; }

		[ProtoMember(14, Name="masteryLevel")]
		public int masteryLevel { get; set; }

		[ProtoMember(15, Name="mysteryShoplevel")]
		public int mysteryShoplevel { get; set; }

		[ProtoMember(16, Name="mysterySummonMojo")]
		public int mysterySummonMojo { get; set; }

		[ProtoMember(17, Name="powerShopGid")]
		public int powerShopGid { get; set; }

		[ProtoMember(18, Name="pvpLevel")]
		public int pvpLevel { get; set; }

		[ProtoMember(19, Name="raidInstanceLevel")]
		public int raidInstanceLevel { get; set; }

		[ProtoMember(20, Name="repeatSweepOpenLevel")]
		public int repeatSweepOpenLevel { get; set; }

		[ProtoMember(21, Name="retreatOpenLevel")]
		public int retreatOpenLevel { get; set; }

		[ProtoMember(22, Name="skillManagerLevel")]
		public int skillManagerLevel { get; set; }

		[ProtoMember(23, Name="staminaItemShopGid")]
		public int staminaItemShopGid { get; set; }

		[ProtoMember(24, Name="sweepItemId")]
		public int sweepItemId { get; set; }

		[ProtoMember(25, Name="sweepItemShopGid")]
		public int sweepItemShopGid { get; set; }

		[ProtoMember(26, Name="sweepOpenLevel")]
		public int sweepOpenLevel { get; set; }

		[ProtoMember(27, Name="taskOpenLevel")]
		public int taskOpenLevel { get; set; }

		/// <summary>
		/// Tag numbers, not the order of properties, decide wire identity. Reordering is harmless,
		/// but renumbering breaks reading data encoded with the present numbers.
		/// </summary>
		[ProtoMember(28, Name="towerOpenLevel")]
		public int towerOpenLevel { get; set; }
	}
}
