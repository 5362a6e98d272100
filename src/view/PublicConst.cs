namespace view
{
	public static class PublicConst
	{
		/// <summary>
		/// Gid of the hero every player starts with, the main character.
		/// </summary>
		public const int InitHero = 20000000;
	}
}
