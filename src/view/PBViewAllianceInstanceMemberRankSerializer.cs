/*
 * Closes the generic PBSer base over PBViewAllianceInstanceMemberRank; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceInstanceMemberRankSerializer : PBSer<PBViewAllianceInstanceMemberRank>
	{
	}
}
