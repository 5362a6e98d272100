/*
 * Closes the generic PBSer base over PBRefreshActivityMessage.PBResponse and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRefreshActivityMessagePBResponseSerializer : PBSer<PBRefreshActivityMessage.PBResponse>
	{
	}
}
