/*
 * Closes PBSer over PBViewStarChest; no members are added here.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewStarChestSerializer : PBSer<PBViewStarChest>
	{
	}
}
