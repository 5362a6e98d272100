/*
 * Declares an empty PBSer subclass closed over the random-user response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetRandomUserMessagePBResponseSerializer : PBSer<PBGetRandomUserMessage.PBResponse>
	{
	}
}
