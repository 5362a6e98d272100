/*
 * Closes PBSer over PBMysteryAutoRefreshMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysteryAutoRefreshMessagePBResponseSerializer : PBSer<PBMysteryAutoRefreshMessage.PBResponse>
	{
	}
}
