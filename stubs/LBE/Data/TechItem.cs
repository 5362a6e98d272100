// Stand-in for the battle simulation (LBE.Data): one army-wide stat change (a flat value or a scale delta).
namespace LBE.Data
{
	public class TechItem
	{
		public TechTarget target;

		public AbilityType type;

		public float value;

		public TechItem(TechTarget target, AbilityType type, float value)
		{
			this.target = target;
			this.type = type;
			this.value = value;
		}

		public bool Applies(WarriorInfo info)
		{
			switch (target)
			{
			case TechTarget.Hero:
				return info.IsHero;
			case TechTarget.Soldier:
				return !info.IsHero && !info.IsWall;
			default:
				return true;
			}
		}
	}
}
