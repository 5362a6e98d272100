/*
 * Closes PBSer over PBItemSellMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBItemSellMessagePBResponseSerializer : PBSer<PBItemSellMessage.PBResponse>
	{
	}
}
