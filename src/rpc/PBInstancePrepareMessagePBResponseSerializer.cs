/*
 * Declares an empty PBSer subclass closed over the instance-prepare response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstancePrepareMessagePBResponseSerializer : PBSer<PBInstancePrepareMessage.PBResponse>
	{
	}
}
