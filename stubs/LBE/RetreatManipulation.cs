// Stand-in for the battle simulation (LBE): one side retreats, which ends the fight as its loss.
namespace LBE
{
	public class RetreatManipulation : Manipulation
	{
		// false: the left side retreats
		public bool RightSide;

		public RetreatManipulation(bool rightSide)
		{
			RightSide = rightSide;
		}

		public override PlaybackElem ToElem(int frame)
		{
			return new PlaybackElem(frame, PlaybackElem.RETREAT, RightSide ? 1 : 0);
		}
	}
}
