/*
 * Describes one level row of an artifact: the level, levelUpXp, a list of PBArtifactAttrConf
 * bonuses, and a passive skill gid with its skillLevel. Each scalar setter writes its private
 * field and sets a matching Specified flag, following protobuf-net's Specified convention, so an
 * explicit 0 differs from a field that was never assigned. Fields whose tags are not mapped here
 * are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBArtifactLevelConf")]
	public class PBArtifactLevelConf : IExtensible
	{
		/// <summary>
		/// This stays null until GetExtensionObject is called with createIfMissing true. It then
		/// holds wire fields this class does not map, so they are written back out again.
		/// </summary>
		private IExtension extensionObject;

		private int _level;
		[ProtoMember(1, Name="level")]
		public int level
		{
			get { return _level; }
			// For example, setting level to 0 leaves _level at 0 but turns levelSpecified to true,
			// while a new object has 0 and false.
			set { _level = value; levelSpecified = true; }
		}
		public bool levelSpecified { get; set; }

		private int _levelUpXp;
		[ProtoMember(2, Name="levelUpXp")]
		public int levelUpXp
		{
			get { return _levelUpXp; }
			set { _levelUpXp = value; levelUpXpSpecified = true; }
		}
		public bool levelUpXpSpecified { get; set; }

		/// <summary>
		/// The list starts empty rather than null and has no Specified flag, so an empty list is
		/// the only form of "absent".
		/// </summary>
		[ProtoMember(3, Name="attrConfs")]
		public List<PBArtifactAttrConf> attrConfs { get; set; } = new List<PBArtifactAttrConf>();

		private int _passiveSkillGid;
		[ProtoMember(4, Name="passiveSkillGid")]
		public int passiveSkillGid
		{
			get { return _passiveSkillGid; }
			set { _passiveSkillGid = value; passiveSkillGidSpecified = true; }
		}
		public bool passiveSkillGidSpecified { get; set; }

		private int _skillLevel;
		[ProtoMember(5, Name="skillLevel")]
		public int skillLevel
		{
			get { return _skillLevel; }
			set { _skillLevel = value; skillLevelSpecified = true; }
		}
		public bool skillLevelSpecified { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
