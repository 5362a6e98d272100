// Stand-in for the battle simulation (LBE): one rule of a fight, a type and a value ([type, value] in config data).
namespace LBE
{
	public class BattleConstrain
	{
		public enum Type
		{
			// most heroes the left side may place
			HeroCount = 1,
			// seconds before the left side loses
			Timeout = 3
		}

		public Type type;

		public int count;

		public BattleConstrain(Type type, int count)
		{
			this.type = type;
			this.count = count;
		}
	}
}
