/*
 * Declares an empty PBSer subclass closed over the instance-prepare request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstancePrepareMessagePBRequestSerializer : PBSer<PBInstancePrepareMessage.PBRequest>
	{
	}
}
