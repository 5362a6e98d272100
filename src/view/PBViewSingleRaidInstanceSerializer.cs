/*
 * Closes PBSer over PBViewSingleRaidInstance without adding members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewSingleRaidInstanceSerializer : PBSer<PBViewSingleRaidInstance>
	{
	}
}
