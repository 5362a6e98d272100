// Stand-in for the battle simulation (LBE.Data): which units of an army a tech item changes.
namespace LBE.Data
{
	public enum TechTarget
	{
		All,
		Hero,
		Soldier
	}
}
