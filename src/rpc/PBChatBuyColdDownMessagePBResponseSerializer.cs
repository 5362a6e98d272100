/*
 * Typed PBSer subclass for the empty ColdDown response; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChatBuyColdDownMessagePBResponseSerializer : PBSer<PBChatBuyColdDownMessage.PBResponse>
	{
	}
}
