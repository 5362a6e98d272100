/*
 * Closes the generic PBSer base over PBViewAllianceInstancePersonRank with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceInstancePersonRankSerializer : PBSer<PBViewAllianceInstancePersonRank>
	{
	}
}
