/*
 * Declares an empty PBSer subclass closed over the instance-fight response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstanceFightMessagePBResponseSerializer : PBSer<PBInstanceFightMessage.PBResponse>
	{
	}
}
