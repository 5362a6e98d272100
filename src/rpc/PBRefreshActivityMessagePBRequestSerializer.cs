/*
 * Closes the generic PBSer base over PBRefreshActivityMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRefreshActivityMessagePBRequestSerializer : PBSer<PBRefreshActivityMessage.PBRequest>
	{
	}
}
