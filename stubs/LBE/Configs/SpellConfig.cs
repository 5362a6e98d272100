// Stand-in for the battle simulation (LBE.Configs): the engine's config of a spell: every spell is tapped, costs a full bar of energy and cools down for 3 seconds.
namespace LBE.Configs
{
	public class SpellConfig
	{
		public int type;

		public soldier.SpellTrigger triggerType = soldier.SpellTrigger._SpellTrigger_TAP;

		public float energyCost = 100f;

		public int cdFrames = 3 * BattleManager.Frames_Per_Second;

		public SpellConfig(int type)
		{
			this.type = type;
		}
	}
}
