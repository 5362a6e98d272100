/*
 * Closes PBSer over PBItemUseMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBItemUseMessagePBResponseSerializer : PBSer<PBItemUseMessage.PBResponse>
	{
	}
}
