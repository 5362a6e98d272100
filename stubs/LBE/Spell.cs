// Stand-in for the battle simulation (LBE): a spell of a unit (a skill gid and its level) and its cooldown.
using LBE.Configs;

namespace LBE
{
	public class Spell
	{
		// the skill gid
		public int Type;

		public int Level;

		public SpellConfig config;

		// frames until it can be cast again
		internal int cdFrames;

		public Spell(int type, int level)
		{
			Type = type;
			Level = level;
			config = ConfigsManager.Instance.GetSpellConfig(type);
		}

		// 1 when cooled down
		public float CDRate
		{
			get
			{
				return 1f - (float)cdFrames / config.cdFrames;
			}
		}
	}
}
