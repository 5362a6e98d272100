/*
 * Specializes the generic PBSer base for PBViewPVPRankItem and adds no members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewPVPRankItemSerializer : PBSer<PBViewPVPRankItem>
	{
	}
}
