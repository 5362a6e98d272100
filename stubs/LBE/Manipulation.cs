// Stand-in for the battle simulation (LBE): an order given to a running fight, recorded in its playback.
namespace LBE
{
	public abstract class Manipulation
	{
		public abstract PlaybackElem ToElem(int frame);
	}
}
