/*
 * PBSer bound to PBViewRankItem, with no members declared here.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewRankItemSerializer : PBSer<PBViewRankItem>
	{
	}
}
