// Stand-in for the battle simulation (LBE): turns automatic spell casting on or off for one side.
namespace LBE
{
	public class AutoSpellManipulation : Manipulation
	{
		public bool LeftSide;

		public bool Auto;

		public AutoSpellManipulation(bool leftSide, bool auto)
		{
			LeftSide = leftSide;
			Auto = auto;
		}

		public override PlaybackElem ToElem(int frame)
		{
			return new PlaybackElem(frame, PlaybackElem.AUTO_SPELL, LeftSide ? 1 : 0, Auto ? 1 : 0);
		}
	}
}
