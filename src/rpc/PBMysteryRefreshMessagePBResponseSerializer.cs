/*
 * Closes PBSer over PBMysteryRefreshMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysteryRefreshMessagePBResponseSerializer : PBSer<PBMysteryRefreshMessage.PBResponse>
	{
	}
}
