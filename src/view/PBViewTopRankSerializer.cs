/*
 * PBSer bound to PBViewTopRank, declaring no members of its own.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewTopRankSerializer : PBSer<PBViewTopRank>
	{
	}
}
