/*
 * Closes PBSer over PBItemSellMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBItemSellMessageSerializer : PBSer<PBItemSellMessage>
	{
	}
}
