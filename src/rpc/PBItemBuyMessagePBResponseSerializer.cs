/*
 * Closes PBSer over PBItemBuyMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBItemBuyMessagePBResponseSerializer : PBSer<PBItemBuyMessage.PBResponse>
	{
	}
}
