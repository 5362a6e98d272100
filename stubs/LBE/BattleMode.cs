// Stand-in for the battle simulation (LBE): whom the left army fights.
namespace LBE
{
	public enum BattleMode
	{
		PVE,
		PVP
	}
}
