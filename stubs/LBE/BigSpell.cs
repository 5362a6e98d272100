// Stand-in for the battle simulation (LBE): a hero's spell that costs energy and is cast on a tap, or by itself on auto.
namespace LBE
{
	public class BigSpell : Spell
	{
		private Hero hero;

		// tapped since the last frame
		internal bool tapped;

		public BigSpell(Hero hero, int type, int level) : base(type, level)
		{
			this.hero = hero;
		}

		public float EnergyRate
		{
			get
			{
				return System.Math.Min(1f, hero.Energy / config.energyCost);
			}
		}

		// one frame: it cools down, then is cast if tapped or on auto and it can be; true when cast
		internal bool Step(bool auto)
		{
			if (cdFrames > 0)
			{
				cdFrames--;
			}
			bool cast = (tapped || auto) && Status > 0;
			tapped = false;
			if (cast)
			{
				hero.Energy -= config.energyCost;
				cdFrames = config.cdFrames;
			}
			return cast;
		}

		// 1 while it can be cast: its hero alive in a running fight, cooled down and with the energy
		public int Status
		{
			get
			{
				return hero.Manager != null && hero.Manager.IsFighting && !hero.IsDead && cdFrames == 0 && hero.Energy >= config.energyCost ? 1 : 0;
			}
		}
	}
}
