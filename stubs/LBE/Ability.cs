// Stand-in for the battle simulation (LBE): one stat of a unit and its value.
namespace LBE
{
	public class Ability
	{
		public AbilityType type;

		public float value;

		public Ability(AbilityType type, float value)
		{
			this.type = type;
			this.value = value;
		}
	}
}
