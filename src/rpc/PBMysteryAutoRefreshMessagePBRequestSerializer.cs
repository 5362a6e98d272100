/*
 * Closes PBSer over PBMysteryAutoRefreshMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysteryAutoRefreshMessagePBRequestSerializer : PBSer<PBMysteryAutoRefreshMessage.PBRequest>
	{
	}
}
