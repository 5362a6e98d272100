// Stand-in for the battle simulation (LBE.Configs): the engine's config of a warrior type.
namespace LBE.Configs
{
	public class WarriorConfig
	{
		// the warrior type (config gid)
		public int type;

		public WarriorConfig(int type)
		{
			this.type = type;
		}
	}
}
