namespace Guide
{
	/// <summary>
	/// A guide's kind, as its config gives it.
	/// </summary>
	public class GuideSum
	{
		public enum Type
		{
		}
	}
}
