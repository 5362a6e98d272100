/*
 * Declares an empty PBSer subclass closed over the instance-fight request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstanceFightMessagePBRequestSerializer : PBSer<PBInstanceFightMessage.PBRequest>
	{
	}
}
