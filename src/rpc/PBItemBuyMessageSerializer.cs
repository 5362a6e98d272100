/*
 * Closes PBSer over PBItemBuyMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBItemBuyMessageSerializer : PBSer<PBItemBuyMessage>
	{
	}
}
