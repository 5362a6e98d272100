/*
 * Closes PBSer over PBMysteryRefreshMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysteryRefreshMessagePBRequestSerializer : PBSer<PBMysteryRefreshMessage.PBRequest>
	{
	}
}
