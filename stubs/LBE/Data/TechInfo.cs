// Stand-in for the battle simulation (LBE.Data): a set of tech items; deltas on the same target and stat add up.
using System.Collections.Generic;

namespace LBE.Data
{
	public class TechInfo
	{
		public List<TechItem> Items = new List<TechItem>();

		public void Delta(TechItem item)
		{
			if (item == null)
			{
				return;
			}
			TechItem found = Items.Find(e => e.target == item.target && e.type == item.type);
			if (found != null)
			{
				found.value += item.value;
			}
			else
			{
				Items.Add(new TechItem(item.target, item.type, item.value));
			}
		}
	}
}
