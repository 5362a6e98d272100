// Stand-in for the battle simulation's config enums (soldier): how a spell is set off.
namespace soldier
{
	public enum SpellTrigger
	{
		_SpellTrigger_TAP
	}
}
