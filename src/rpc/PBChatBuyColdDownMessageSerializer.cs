/*
 * Typed PBSer subclass for the full ColdDown message; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChatBuyColdDownMessageSerializer : PBSer<PBChatBuyColdDownMessage>
	{
	}
}
