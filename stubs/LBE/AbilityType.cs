// Stand-in for the battle simulation (LBE): the stats of a unit and the scale deltas tech applies to them.
namespace LBE
{
	public enum AbilityType
	{
		hp,
		attack,
		ap,
		hpScale,
		attackScale,
		apScale
	}
}
