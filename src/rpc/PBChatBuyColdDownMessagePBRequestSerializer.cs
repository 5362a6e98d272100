/*
 * Typed PBSer subclass for the ColdDown request; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChatBuyColdDownMessagePBRequestSerializer : PBSer<PBChatBuyColdDownMessage.PBRequest>
	{
	}
}
