/*
 * Closes the generic PBSer base over PBViewActivityRank with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewActivityRankSerializer : PBSer<PBViewActivityRank>
	{
	}
}
