// Stand-in for the battle simulation (LBE.Data): the values of PlaybackData.mode.
namespace LBE.Data
{
	public static class PlaybackMode
	{
		// armies sent for a fight still to be fought
		public const int PM_PREPARE = 0;

		// a fight already fought, to be shown again
		public const int PM_REPLAY = 1;
	}
}
