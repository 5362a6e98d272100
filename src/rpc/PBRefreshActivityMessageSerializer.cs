/*
 * Closes the generic PBSer base over PBRefreshActivityMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRefreshActivityMessageSerializer : PBSer<PBRefreshActivityMessage>
	{
	}
}
