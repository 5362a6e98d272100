// Stand-in for the battle simulation (LBE): the player taps a hero's spell.
namespace LBE
{
	public class TapSpellManipulation : Manipulation
	{
		public int WarriorId;

		public int SpellType;

		public TapSpellManipulation(int warriorId, int spellType)
		{
			WarriorId = warriorId;
			SpellType = spellType;
		}

		public override PlaybackElem ToElem(int frame)
		{
			return new PlaybackElem(frame, PlaybackElem.TAP_SPELL, WarriorId, SpellType);
		}
	}
}
