/*
 * Closes PBSer over PBItemSellMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBItemSellMessagePBRequestSerializer : PBSer<PBItemSellMessage.PBRequest>
	{
	}
}
