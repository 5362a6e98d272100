/*
 * Declares an empty PBSer subclass closed over the instance-reset request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstanceResetMessagePBRequestSerializer : PBSer<PBInstanceResetMessage.PBRequest>
	{
	}
}
