// Stand-in for the battle simulation (LBE): a recorded fight: both armies, its rules and its orders by frame.
using System.Collections.Generic;
using LBE.Data;

namespace LBE
{
	public class Playback
	{
		public int[][] LeftArmyData = new int[0][];

		public int[][] RightArmyData = new int[0][];

		public int[][] ConstrainData = new int[0][];

		public List<PlaybackElem> Elems = new List<PlaybackElem>();

		public int VersionId = ArmyInfo.Data_Version;

		public int ConfigVersionId;

		public int Mode = PlaybackMode.PM_REPLAY;
	}
}
