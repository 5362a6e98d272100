// Stand-in for the battle simulation (LBE.Data): the tech an army fights with (one TechInfo).
namespace LBE.Data
{
	public class TechSegment
	{
		public TechInfo Info;

		public TechSegment(TechInfo info)
		{
			Info = info ?? new TechInfo();
		}
	}
}
