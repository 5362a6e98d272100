/*
 * Closes PBSer over PBItemUseMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBItemUseMessagePBRequestSerializer : PBSer<PBItemUseMessage.PBRequest>
	{
	}
}
