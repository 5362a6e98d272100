/*
 * Closes PBSer over PBItemBuyMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBItemBuyMessagePBRequestSerializer : PBSer<PBItemBuyMessage.PBRequest>
	{
	}
}
