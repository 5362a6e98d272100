/*
 * Declares an empty PBSer subclass closed over the random-user request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetRandomUserMessagePBRequestSerializer : PBSer<PBGetRandomUserMessage.PBRequest>
	{
	}
}
