/*
 * Closes the generic PBSer base over PBViewAllianceInstanceRank; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceInstanceRankSerializer : PBSer<PBViewAllianceInstanceRank>
	{
	}
}
