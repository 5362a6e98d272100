// Stand-in for the battle simulation (LBE.Configs): the engine's config of a warrior type at one upgrade grade.
namespace LBE.Configs
{
	public class WarriorConfig
	{
		// the warrior type (config gid)
		public int type;

		public int upgrade;

		public WarriorConfig(int type, int upgrade)
		{
			this.type = type;
			this.upgrade = upgrade;
		}
	}
}
