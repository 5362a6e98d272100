/*
 * Holds guide progress as a gid, a login flag and a PBGuideStatus status, which defaults to START,
 * the enum's only value (0).
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserGuide")]
	public class PBViewUserGuide
	{
		[ProtoMember(1, Name="guideGid")]
		public int guideGid { get; set; }

		[ProtoMember(2, Name="isLogin")]
		public bool isLogin { get; set; }

		[ProtoMember(3, Name="status")]
		public PBViewUserGuide.PBGuideStatus status { get; set; }

		[ProtoContract(Name="PBGuideStatus")]
		public enum PBGuideStatus
		{
			START = 0
		}
	}
}
