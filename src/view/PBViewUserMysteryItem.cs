/*
 * Holds three protobuf fields, each written through a setter that also raises its Specified flag,
 * which protobuf-net consults to decide whether the field is sent.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserMysteryItem")]
	public class PBViewUserMysteryItem
	{
		private int _dailyMojoRefreshCount;
		[ProtoMember(1, Name="dailyMojoRefreshCount")]
		public int dailyMojoRefreshCount
		{
			get { return _dailyMojoRefreshCount; }
			// Any assignment, even 0, sets the flag; setting dailyMojoRefreshCountSpecified back
			// to false is the only way to unset it.
			set { _dailyMojoRefreshCount = value; dailyMojoRefreshCountSpecified = true; }
		}
		public bool dailyMojoRefreshCountSpecified { get; set; }

		private bool _isHighlight;
		[ProtoMember(2, Name="isHighlight")]
		public bool isHighlight
		{
			get { return _isHighlight; }
			set { _isHighlight = value; isHighlightSpecified = true; }
		}
		public bool isHighlightSpecified { get; set; }

		private int _leftMysteryRefreshTime;
		[ProtoMember(3, Name="leftMysteryRefreshTime")]
		public int leftMysteryRefreshTime
		{
			get { return _leftMysteryRefreshTime; }
			set { _leftMysteryRefreshTime = value; leftMysteryRefreshTimeSpecified = true; }
		}
		public bool leftMysteryRefreshTimeSpecified { get; set; }
	}
}
