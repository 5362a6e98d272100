using UnityEngine;

namespace Guide
{
	/// <summary>
	/// Makes the hint a guide step shows.
	/// </summary>
	public abstract class GuideUI
	{
		public abstract GameObject GenerateGuideUI (GuideItem item);
	}
}
